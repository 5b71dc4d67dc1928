/*
 * Code-behind for the OPC UA device-settings dialog in a dialog frame; the constructor only loads
 * the XAML, and a mouse-entered flag starts false.
 */
using Dorrerix.Dialogs.DialogFrame;

namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    /// <summary>
    /// Interaction logic for SettingsDevicesOpcUaView.xaml
    /// </summary>
    public partial class SettingsDevicesOpcUaView : UserControlForDialogFrame
    {
        public SettingsDevicesOpcUaView()
        {
            InitializeComponent();
        }

        private bool _SpsVisuDialogFrameMouseHasBeenEntered = false;
    }
}
