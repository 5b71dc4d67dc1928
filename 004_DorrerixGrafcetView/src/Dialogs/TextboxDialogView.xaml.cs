/*
 * A dialog content class for the shared DialogFrame with a public field through which callers read
 * or set its TextboxDialogViewModel.
 */
using Dorrerix.Dialogs;
using Dorrerix.Dialogs.DialogFrame;
using System.Windows;
using System.Windows.Controls;

namespace Dorrerix.Grafcet.View.Dialogs
{
    /// <summary>
    /// Interaction logic for TextboxDialogView.xaml
    /// </summary>
    public partial class TextboxDialogView : UserControlForDialogFrame
    {
        public TextboxDialogViewModel Vm;
    }
}
