/*
 * Code-behind for this device-settings dialog in a dialog frame; the constructor only loads the
 * XAML, and a mouse-entered flag starts false.
 */
using Dorrerix.Dialogs.DialogFrame;

namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    /// <summary>
    /// Interaction logic for SettingDevicePlcSimAdvanced.xaml
    /// </summary>
    public partial class SettingDevicePlcSimAdvanced : UserControlForDialogFrame
    {
        public SettingDevicePlcSimAdvanced()
        {
            InitializeComponent();
        }

        private bool _SpsVisuDialogFrameMouseHasBeenEntered = false;
    }
}
