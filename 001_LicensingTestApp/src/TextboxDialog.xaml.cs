/*
 * Dialog content showing a text box inside a DialogFrame; setting Vm keeps the view model, or a
 * new TextboxDialogVm for null, and passes the assigned value to UiDependencies and MyDataContext.
 */
using LicensingTestApp.Dialogs;
using Dorrerix.Dialogs.DialogFrame;
using System.Windows;
using System.Windows.Controls;

namespace LicensingTestApp
{
    /// <summary>
    /// Interaktionslogik für TextboxDialog.xaml
    /// </summary>
    public partial class TextboxDialog : UserControlForDialogFrame
    {
        TextboxDialogVm _vm;

        public TextboxDialogVm Vm
        {
            get => _vm;
            set
            {
                _vm = value ?? new TextboxDialogVm();
                UiDependencies.AssignAnyPropertyToAllUiDependingCtrls(this, value);
                MyDataContext = value;
            }
        }
    }
}
