/*
 * Dialog code-behind deriving from UserControlForDialogFrame; the constructor only loads the XAML,
 * while the view-model field starts null and the mouse-entered flag false.
 */
using System.Windows;
using System.Windows.Controls;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using Dorrerix.Licensing;
using Dorrerix.Dialogs.DialogFrame;

namespace Dorrerix.SpsVisu.Ui.Views
{
    /// <summary>
    /// Interaction logic for ActivateTrialOrFullVersion.xaml
    /// </summary>
    public partial class ActivateTrialOrFullVersion : UserControlForDialogFrame
    {
        public ActivateTrialOrFullVersion()
        {
            InitializeComponent();
        }

        private ActivateTrialOrFullVersionVm _viewModel;

        private bool _SpsVisuDialogFrameMouseHasBeenEntered = false;
    }
}
