using Dorrerix.Dialogs.DialogFrame;

namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    /// <summary>
    /// Interaction logic for SettingsDevicesOpcUaView.xaml
    /// </summary>
    public partial class SettingsDevicesOpcUaView : UserControlForDialogFrame
    {
        private bool _SpsVisuDialogFrameMouseHasBeenEntered = false;
    }
}
