using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace LicensingTestApp.Dialogs
{
    /// <summary>
    /// Base class for content hosted in DialogFrame. Public instance methods named Ok, Cancel and
    /// Help that are declared on the subclass itself are found by name and called by the frame.
    /// </summary>
    public class UserControlForDialogFrame : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
