using System.Windows;
using Dorrerix.Mvvm.Messages;
using GalaSoft.MvvmLight.Messaging;

namespace Dorrerix.Mvvm
{
    /// <summary>
    /// Shared messenger of the MVVM messages and helpers to ask over it.
    /// </summary>
    public static class MvvmMessage
    {
        public static IMessenger Messanger => Messenger.Default;

        /// <summary>
        /// Asks over the messenger for the current window; null when no receiver answers.
        /// </summary>
        public static Window CurrentWinMessage(CurrentWindowMessage msg, IMessenger messenger)
        {
            messenger.Send(msg);
            return msg.CurrentWindow;
        }
    }
}
