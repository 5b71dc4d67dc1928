using ActiproSoftware.Shared.Naming;
using ActiproSoftware.Windows.Controls.SyntaxEditor;
using Dorrerix.Dialogs.DialogFrame;
using System.Windows;
using System.Windows.Controls;
using Dorrerix.Dialogs;
using Dorrerix.Grafcet.View.Command;
using Dorrerix.Grafcet.View.Engines;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Other;
using Dorrerix.Grafcet.View.Settings;

namespace Dorrerix.Grafcet.View.Dialogs
{
    /// <summary>
    /// Interaction logic for RenameStepsView.xaml
    /// </summary>
    public partial class RenameStepsView : UserControlForDialogFrame
    {
        /// <summary>
        /// Tracks whether the load work has already run for this view.
        /// </summary>
        private bool _loaded;

        private RenameStepsVm _vm;
    }
}
