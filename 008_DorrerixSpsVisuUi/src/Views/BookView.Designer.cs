using System.Windows;
using System.Windows.Controls;

namespace Dorrerix.SpsVisu.Ui.Views
{
    public partial class BookView : System.Windows.Controls.UserControl
    {
        public BookView()
        {
            InitializeComponent();
        }

        public static readonly DependencyProperty MainVmProperty;

        public MainViewModelSpsVisu MainVm { get; set; }
    }
}
