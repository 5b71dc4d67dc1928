/*
 * Code-behind for the run-with-settings dialog in a dialog frame; its constructor only loads the
 * XAML.
 */
using Dorrerix.Dialogs.DialogFrame;

namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    /// <summary>
    /// Interaction logic for RunWithSettingsView.xaml
    /// </summary>
    public partial class RunWithSettingsView : UserControlForDialogFrame
    {
        public RunWithSettingsView()
        {
            InitializeComponent();
        }

    }
}
