using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Dorrerix.Dialogs.DialogFrame
{
    /// <summary>
    /// Base class for content hosted in DialogFrame. Public instance methods named Ok, Cancel and
    /// Help that are declared on the subclass itself are found by name and called by the frame.
    /// </summary>
    public class UserControlForDialogFrame : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sets the view model as DataContext and as resource "vm", where DialogFrame looks for it.
        /// </summary>
        public object MyDataContext
        {
            set
            {
                DataContext = value;
                Resources["vm"] = value;
            }
        }

        /// <summary>
        /// The view model of this content: resource "vm" or "Vm" (as DialogFrame finds it), else the DataContext.
        /// </summary>
        public object FindViewModel()
        {
            return TryFindResource("vm") ?? TryFindResource("Vm") ?? DataContext;
        }
    }
}
