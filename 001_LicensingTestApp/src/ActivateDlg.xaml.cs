/*
 * Dialog content hosted in a DialogFrame; setting Vm keeps the view model, or a new ActivateDlgVm
 * when null is given, and passes the assigned value on to UiDependencies and MyDataContext so the
 * dialog binds to it.
 */
using LicensingTestApp.Dialogs;
using Dorrerix.Dialogs.DialogFrame;
using System.Windows.Controls;

namespace LicensingTestApp
{
    /// <summary>
    /// Interaktionslogik für ActivateDlg.xaml
    /// </summary>
    public partial class ActivateDlg : UserControlForDialogFrame
    {
        ActivateDlgVm _vm;

        public ActivateDlg()
        {
            InitializeComponent();
        }

        public ActivateDlgVm Vm
        {
            get
            {
                return _vm;
            }
            set
            {
                _vm = value ?? new ActivateDlgVm();
                UiDependencies.AssignAnyPropertyToAllUiDependingCtrls(this, value);
                MyDataContext = value;
            }
        }

    }
}
