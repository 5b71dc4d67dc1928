/*
 * Code-behind for the action tree control; the constructor only loads the XAML, and a
 * mouse-entered flag starts false.
 */
using System.Windows.Controls;

namespace Dorrerix.SpsVisu.Ui.Views.ActionsTree
{
    /// <summary>
    /// Interaction logic for ActionTreeView.xaml
    /// </summary>
    public partial class ActionTreeView : UserControl
    {
        public ActionTreeView()
        {
            InitializeComponent();
        }

        private bool _ActionTreeMouseHasBeenEntered = false;
    }
}
