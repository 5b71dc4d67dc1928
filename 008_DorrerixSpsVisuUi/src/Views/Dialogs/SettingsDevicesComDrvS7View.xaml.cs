/*
 * Code-behind for this device-settings dialog in a dialog frame; the constructor only loads the
 * XAML, and a mouse-entered flag starts false.
 */
using Dorrerix.Dialogs.DialogFrame;

namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    /// <summary>
    /// Interaction logic for SettingsDevicesComDrvS7View.xaml
    /// </summary>
    public partial class SettingsDevicesComDrvS7View : UserControlForDialogFrame
    {
        public SettingsDevicesComDrvS7View()
        {
            InitializeComponent();
        }

        private bool _SpsVisuDialogFrameMouseHasBeenEntered = false;
    }
}
