using System.ComponentModel;
using System.Runtime.CompilerServices;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Utils;

namespace Dorrerix.Grafcet.View.Mvvm
{
    /// <summary>
    /// Base of the GRAFCET model classes: change notification plus the editor-wide pointers that
    /// the host sets once (the current editor view model and the language strings).
    /// </summary>
    public class GrafcetModelBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Language strings of the editor; set by the host that creates the editor.
        /// </summary>
        public static LanguageManager L { get; set; }

        /// <summary>
        /// The current editor (view model of the GrafcetPanel); set by the host that creates it.
        /// </summary>
        public static GrafcetPanelVm MainVm { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
