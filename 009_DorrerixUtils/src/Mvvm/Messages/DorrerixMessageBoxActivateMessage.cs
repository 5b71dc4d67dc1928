using GalaSoft.MvvmLight.Messaging;

namespace Dorrerix.Mvvm.Messages
{
    /// <summary>
    /// Sent when a message box is requested over an open message box: the open box is to be activated.
    /// </summary>
    public class DorrerixMessageBoxActivateMessage : MessageBase
    {
        public DorrerixMessageBoxActivateMessage(object sender) : base(sender)
        {
        }
    }
}
