using System.Collections.ObjectModel;

namespace Dorrerix.SpsVisu.Ui.Views.SymbolTable
{
    /// <summary>
    /// Rows of the symbol table.
    /// </summary>
    public class SymbolItemCollection : ObservableCollection<SymbolItem>
    {
    }
}
