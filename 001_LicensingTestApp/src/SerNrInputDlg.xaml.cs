/*
 * Dialog content for serial-number input hosted in a DialogFrame; setting Vm keeps the view model,
 * or a new SerNrInputDlgVm for null, and passes the assigned value on for binding.
 */
using LicensingTestApp.Dialogs;
using Dorrerix.Dialogs.DialogFrame;

namespace LicensingTestApp
{
    /// <summary>
    /// Interaktionslogik für SerNrInputDlg.xaml
    /// </summary>
    public partial class SerNrInputDlg : UserControlForDialogFrame
    {
        SerNrInputDlgVm _vm;

        public SerNrInputDlgVm Vm
        {
            get => _vm;
            set
            {
                _vm = value ?? new SerNrInputDlgVm();
                UiDependencies.AssignAnyPropertyToAllUiDependingCtrls(this, value);
                MyDataContext = value;
            }
        }
    }
}
