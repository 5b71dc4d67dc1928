using System.Windows.Controls;

namespace Dorrerix.SpsVisu.Ui.Views
{
    /// <summary>
    /// Interaction logic for CrossReferenceView.xaml
    /// </summary>
    public partial class CrossReferenceView : UserControl
    {
        public CrossReferenceView()
        {
            InitializeComponent();
        }

    }
}
