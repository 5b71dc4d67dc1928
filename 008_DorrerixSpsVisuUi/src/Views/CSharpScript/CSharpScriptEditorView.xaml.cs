/*
 * Code-behind for the C# script editor control; its constructor only loads the XAML, and a
 * mouse-entered flag starts false.
 */
using System.Windows.Controls;

namespace Dorrerix.SpsVisu.Ui.Views.CSharpScript
{
    /// <summary>
    /// Interaction logic for CSharpScriptEditorView.xaml
    /// </summary>
    public partial class CSharpScriptEditorView : UserControl
    {
        public CSharpScriptEditorView()
        {
            InitializeComponent();
        }

        private bool _EditorMouseHasBeenEntered = false;
    }
}
