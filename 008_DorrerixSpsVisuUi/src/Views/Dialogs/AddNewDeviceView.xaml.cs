/*
 * Code-behind for the add-device dialog in a dialog frame; the constructor only loads the XAML,
 * and a mouse-entered flag starts false.
 */
using Dorrerix.Dialogs.DialogFrame;

namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    /// <summary>
    /// Interaction logic for AddNewDeviceView.xaml
    /// </summary>
    public partial class AddNewDeviceView : UserControlForDialogFrame
    {
        public AddNewDeviceView()
        {
            InitializeComponent();
        }

        private bool _SpsVisuDialogFrameMouseHasBeenEntered = false;
    }
}
