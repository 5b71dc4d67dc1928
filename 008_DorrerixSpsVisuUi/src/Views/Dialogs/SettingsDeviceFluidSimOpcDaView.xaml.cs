/*
 * Code-behind for this OPC DA device-settings dialog in a dialog frame; the constructor only loads
 * the XAML, and a mouse-entered flag starts false.
 */
using Dorrerix.Dialogs.DialogFrame;

namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    /// <summary>
    /// Interaction logic for SettingsDeviceFluidSimOpcDaView.xaml
    /// </summary>
    public partial class SettingsDeviceFluidSimOpcDaView : UserControlForDialogFrame
    {
        public SettingsDeviceFluidSimOpcDaView()
        {
            InitializeComponent();
        }

        private bool _SpsVisuDialogFrameMouseHasBeenEntered = false;
    }
}
