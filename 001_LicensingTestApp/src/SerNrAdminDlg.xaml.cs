/*
 * Dialog content for serial-number administration hosted in a DialogFrame; setting Vm keeps the
 * view model, or a new SerNrAdminDlgVm when null is given, and passes the assigned value to
 * UiDependencies and MyDataContext.
 */
using LicensingTestApp.Dialogs;
using Dorrerix.Dialogs.DialogFrame;
using Dorrerix.Licensing;

namespace LicensingTestApp
{
    /// <summary>
    /// Interaktionslogik für SerNrAdminDlg.xaml
    /// </summary>
    public partial class SerNrAdminDlg : UserControlForDialogFrame
    {
        SerNrAdminDlgVm _vm;

        public SerNrAdminDlgVm Vm
        {
            get
            {
                return _vm;
            }
            set
            {
                _vm = value ?? new SerNrAdminDlgVm();
                UiDependencies.AssignAnyPropertyToAllUiDependingCtrls(this, value);
                MyDataContext = value;
            }
        }
    }
}
