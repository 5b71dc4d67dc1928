/*
 * Inside this namespace an unqualified ContextMenu means this empty UserControl subclass, not
 * System.Windows.Controls.ContextMenu.
 */
using System.Windows.Controls;

namespace Dorrerix.Grafcet.View.Views
{
    public class ContextMenu : UserControl
    {
    }
}
