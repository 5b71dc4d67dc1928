/*
 * A UserControlForDialogFrame subclass, so ShowDialog.Modal can host it in a DialogFrame; it keeps
 * a private loaded flag and a RenameStepsVm reference.
 */
using Dorrerix.Dialogs.DialogFrame;
using System.Windows;
using System.Windows.Controls;
using Dorrerix.Dialogs;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Other;

namespace Dorrerix.Grafcet.View.Dialogs
{
    /// <summary>
    /// Interaction logic for RenameStepsView.xaml
    /// </summary>
    public partial class RenameStepsView : UserControlForDialogFrame
    {
        private bool _loaded;

        private RenameStepsVm _vm;
    }
}
