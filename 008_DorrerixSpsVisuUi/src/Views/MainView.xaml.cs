using System.Windows.Controls;

namespace Dorrerix.SpsVisu.Ui.Views
{
    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
    public partial class MainView : UserControl
    {
        public MainView()
        {
            InitializeComponent();
            // The runtime edition shows the docking runtime view, the editor edition the editor.
            ContentControlMainView.Content = MainViewModelSpsVisu.IsRuntime ? (UserControl)new MainViewRuntime() : new MainViewEditor();
        }

    }
}
