using System.Windows.Controls;

namespace Dorrerix.SpsVisu.Ui.Views
{
    /// <summary>
    /// Interaction logic for ObjectTableView.xaml
    /// </summary>
    public partial class ObjectTableView : UserControl
    {
        public ObjectTableView()
        {
            InitializeComponent();
        }

    }
}
