using Dorrerix.Dialogs.DialogFrame;

namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    /// <summary>
    /// Interaction logic for SettingsDevicesComDrvS7View.xaml
    /// </summary>
    public partial class SettingsDevicesComDrvS7View : UserControlForDialogFrame
    {
        private bool _SpsVisuDialogFrameMouseHasBeenEntered = false;
    }
}
