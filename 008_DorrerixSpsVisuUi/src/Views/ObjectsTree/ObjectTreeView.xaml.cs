/*
 * Code-behind for the object tree control; the constructor only loads the XAML, and a
 * mouse-entered flag starts false.
 */
using System.Windows.Controls;

namespace Dorrerix.SpsVisu.Ui.Views.ObjectsTree
{
    /// <summary>
    /// Interaction logic for ObjectTreeView.xaml
    /// </summary>
    public partial class ObjectTreeView : UserControl
    {
        public ObjectTreeView()
        {
            InitializeComponent();
        }

        private bool _ObjectsTreeViewMouseHasBeenEntered = false;
    }
}
