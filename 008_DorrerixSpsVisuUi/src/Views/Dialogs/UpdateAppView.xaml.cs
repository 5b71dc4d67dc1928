/*
 * Code-behind for the app-update dialog in a dialog frame; its constructor only loads the XAML.
 */
using Dorrerix.Dialogs.DialogFrame;

namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    /// <summary>
    /// Interaction logic for UpdateAppView.xaml
    /// </summary>
    public partial class UpdateAppView : UserControlForDialogFrame
    {
        public UpdateAppView()
        {
            InitializeComponent();
        }

    }
}
