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
    /// A posted editor message: its id, its payload and the editor instance it is meant for
    /// (null: every instance).
    /// </summary>
    public class GrafcetMessage
    {
        public GrafcetMessage(MessageId id, object payload, string targetInstance)
        {
            Id = id;
            Payload = payload;
            TargetInstance = targetInstance;
        }

        public MessageId Id { get; }

        public object Payload { get; }

        public string TargetInstance { get; }
    }
}
