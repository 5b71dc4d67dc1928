using System.Windows.Controls;

namespace Dorrerix.Grafcet.View.Mvvm
{
    /// <summary>
    /// Base of the editor's tool views (properties, IO settings, symbol table).
    /// </summary>
    public class GrafcetUserControl : UserControl
    {
    }
}
