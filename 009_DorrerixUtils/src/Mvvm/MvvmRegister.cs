using System;

namespace Dorrerix.Mvvm
{
    /// <summary>
    /// Registers message receivers (message box, file dialogs) on the shared messenger
    /// <see cref="MvvmMessage.Messanger"/>, the one the senders use.
    /// </summary>
    public class MvvmRegister
    {
        public void Register<TMessage>(object recipient, Action<TMessage> action)
        {
            MvvmMessage.Messanger.Register(recipient, action);
        }
    }
}
