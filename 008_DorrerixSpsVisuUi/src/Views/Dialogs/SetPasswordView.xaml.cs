/*
 * Code-behind for the set-password dialog in a dialog frame; the constructor only loads the XAML,
 * and a mouse-entered flag starts false.
 */
using Dorrerix.Dialogs.DialogFrame;

namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    /// <summary>
    /// Interaction logic for SetPasswordView.xaml
    /// </summary>
    public partial class SetPasswordView : UserControlForDialogFrame
    {
        public SetPasswordView()
        {
            InitializeComponent();
        }

        private bool _SpsVisuDialogFrameMouseHasBeenEntered = false;
    }
}
