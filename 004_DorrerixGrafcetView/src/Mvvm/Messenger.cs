using Dorrerix.Grafcet.View.Messages;
using GalaSoft.MvvmLight.Messaging;

namespace Dorrerix.Grafcet.View.Mvvm.Messages
{
    /// <summary>
    /// The messenger the editor's view models post their messages on.
    /// </summary>
    public static class Messenger
    {
        public static IMessenger Default => GalaSoft.MvvmLight.Messaging.Messenger.Default;
    }

    /// <summary>
    /// A posted editor message: its id and its payload (the editor instance it is meant for is
    /// the token it is sent with).
    /// </summary>
    public class GrafcetMessage
    {
        public GrafcetMessage(MessageId id, object payload)
        {
            Id = id;
            Payload = payload;
        }

        public MessageId Id { get; }

        public object Payload { get; }
    }
}
