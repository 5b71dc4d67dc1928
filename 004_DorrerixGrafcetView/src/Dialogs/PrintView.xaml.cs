using ActiproSoftware.Windows.Controls.SyntaxEditor;
using Dorrerix.Dialogs.DialogFrame;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Views;

namespace Dorrerix.Grafcet.View.Dialogs
{
    /// <summary>
    /// Interaction logic for PrintView.xaml
    /// </summary>
    public partial class PrintView : UserControlForDialogFrame
    {
        /// <summary>
        /// Tracks whether the load work has already run for this view.
        /// </summary>
        private bool _loaded;

        internal Border PrintBorder;
        internal ContentControl ContentControl;
        internal Rectangle PreViewGreenRectangle;
    }
}
