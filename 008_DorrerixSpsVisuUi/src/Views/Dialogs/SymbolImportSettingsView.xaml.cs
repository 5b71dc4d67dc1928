/*
 * Code-behind for the symbol-import settings dialog in a dialog frame; the constructor only loads
 * the XAML, and a mouse-entered flag starts false.
 */
using Dorrerix.Dialogs.DialogFrame;

namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    /// <summary>
    /// Interaction logic for SymbolImportSettingsView.xaml
    /// </summary>
    public partial class SymbolImportSettingsView : UserControlForDialogFrame
    {
        public SymbolImportSettingsView()
        {
            InitializeComponent();
        }

        private bool _SpsVisuDialogFrameMouseHasBeenEntered = false;
    }
}
