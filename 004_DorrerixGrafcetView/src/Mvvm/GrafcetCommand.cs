using System;
using System.Windows.Input;

namespace Dorrerix.Grafcet.View
{
    /// <summary>
    /// Command of the editor's view models: runs the given action with the command parameter.
    /// </summary>
    public class GrafcetCommand : ICommand
    {
        private readonly System.Action<object> _execute;

        public GrafcetCommand(System.Action<object> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }
}
