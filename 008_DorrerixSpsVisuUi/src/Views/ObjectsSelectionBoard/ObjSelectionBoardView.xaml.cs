/*
 * Code-behind for the object selection board; its constructor only loads the XAML and holds no
 * state.
 */
using System.Windows.Controls;

namespace Dorrerix.SpsVisu.Ui.Views.ObjectsSelectionBoard
{
    /// <summary>
    /// Interaction logic for ObjSelectionBoardView.xaml
    /// </summary>
    public partial class ObjSelectionBoardView : UserControl
    {
        public ObjSelectionBoardView()
        {
            InitializeComponent();
        }

    }
}
