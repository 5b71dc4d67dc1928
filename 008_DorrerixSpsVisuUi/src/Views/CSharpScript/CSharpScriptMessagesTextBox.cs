/*
 * A plain TextBox subclass that adds no members of its own.
 */
using System.Windows;
using System.Windows.Controls;


namespace Dorrerix.SpsVisu.Ui.Views.CSharpScript
{
    public class CSharpScriptMessagesTextBox : System.Windows.Controls.TextBox
    {
    }
}
