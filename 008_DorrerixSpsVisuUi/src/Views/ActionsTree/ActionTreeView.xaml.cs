using System.Windows.Controls;

namespace Dorrerix.SpsVisu.Ui.Views.ActionsTree
{
    /// <summary>
    /// Interaction logic for ActionTreeView.xaml
    /// </summary>
    public partial class ActionTreeView : UserControl
    {
        private bool _ActionTreeMouseHasBeenEntered = false;
    }
}
