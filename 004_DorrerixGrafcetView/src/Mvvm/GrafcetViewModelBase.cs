using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Dorrerix.Grafcet.View.Messages;
using Dorrerix.Grafcet.View.Mvvm.Messages;

namespace Dorrerix.Grafcet.View.Mvvm
{
    /// <summary>
    /// Base of the GRAFCET view models: change notification, debug log and the posting of
    /// editor messages to the view models of one editor instance.
    /// </summary>
    public class GrafcetViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Name of the editor instance this view model belongs to; messages for it carry this name.
        /// </summary>
        public string InstanceName { get; set; }

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            OnPropertyChanged(propertyName);
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void LogToDebug(string text)
        {
            Debug.WriteLine(GetType().Name + ": " + text);
        }

        /// <summary>
        /// Sends a message to the recipients registered for it; with a target instance only to
        /// those registered with that instance name as token.
        /// </summary>
        public static void PostMessage(MessageId id, object payload = null, string targetInstance = null)
        {
            var message = new GrafcetMessage(id, payload);
            if (targetInstance is null)
                Messenger.Default.Send(message);
            else
                Messenger.Default.Send(message, targetInstance);
        }
    }
}
