using System.Collections.ObjectModel;

namespace Dorrerix.SpsVisu.Ui.Views.SymbolTable
{
    /// <summary>
    /// Data types offered for a symbol.
    /// </summary>
    public class DataTypeItemCollection : ObservableCollection<DataTypeItem>
    {
    }
}
