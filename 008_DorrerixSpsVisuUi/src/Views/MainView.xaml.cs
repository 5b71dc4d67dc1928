using System.Windows.Controls;

namespace Dorrerix.SpsVisu.Ui.Views
{
    /// <summary>
    /// Interaction logic for MainView.xaml
    /// </summary>
    public partial class MainView : UserControl
    {
    }
}
