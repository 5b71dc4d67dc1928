/*
 * Code-behind for a device-change dialog in a dialog frame; the constructor only loads the XAML,
 * mouse-entered flag starts false.
 */
using Dorrerix.Dialogs.DialogFrame;

namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    /// <summary>
    /// Interaction logic for ChangeDevice.xaml
    /// </summary>
    public partial class ChangeDevice : UserControlForDialogFrame
    {
        public ChangeDevice()
        {
            InitializeComponent();
        }

        private bool _SpsVisuDialogFrameMouseHasBeenEntered = false;
    }
}
