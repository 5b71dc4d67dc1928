/*
 * Code-behind for the symbol-export settings dialog in a dialog frame; the constructor only loads
 * the XAML, and a mouse-entered flag starts false.
 */
using Dorrerix.Dialogs.DialogFrame;

namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    /// <summary>
    /// Interaction logic for SymbolExportSettingsView.xaml
    /// </summary>
    public partial class SymbolExportSettingsView : UserControlForDialogFrame
    {
        public SymbolExportSettingsView()
        {
            InitializeComponent();
        }

        private bool _SpsVisuDialogFrameMouseHasBeenEntered = false;
    }
}
