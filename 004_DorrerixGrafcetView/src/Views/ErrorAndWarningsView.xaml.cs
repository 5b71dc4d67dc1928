/*
 * Code-behind of the error and warning list control; its view model arrives through Vm, which
 * ErrorAndWarningsViewModel.Init sets right after construction.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Dorrerix.Grafcet.View.Views
{
    /// <summary>
    /// Interaction logic for ErrorAndWarningsView.xaml
    /// </summary>
    public partial class ErrorAndWarningsView : UserControl, INotifyPropertyChanged
    {
        private ErrorAndWarningsViewModel vm;
        public event PropertyChangedEventHandler PropertyChanged;

        public ErrorAndWarningsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Plain field-backed property without change notification.
        /// </summary>
        public ErrorAndWarningsViewModel Vm
        {
            get { return vm; }
            set { vm = value; }
        }

        private void ButtonCopy_Click(object sender, RoutedEventArgs e)
        {
            return;
        }

    }
}
