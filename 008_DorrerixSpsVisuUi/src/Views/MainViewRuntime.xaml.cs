using System.Windows.Controls;

namespace Dorrerix.SpsVisu.Ui.Views
{
    /// <summary>
    /// Interaction logic for MainViewRuntime.xaml
    /// </summary>
    public partial class MainViewRuntime : UserControl
    {
        private MainViewModelSpsVisu _viewModel;
    }
}
