/*
 * Code-behind for the runtime main view; the constructor only loads the XAML, and the view-model
 * field starts null.
 */
using System.Windows.Controls;

namespace Dorrerix.SpsVisu.Ui.Views
{
    /// <summary>
    /// Interaction logic for MainViewRuntime.xaml
    /// </summary>
    public partial class MainViewRuntime : UserControl
    {
        public MainViewRuntime()
        {
            InitializeComponent();
        }

        private MainViewModelSpsVisu _viewModel;
    }
}
