using System.Collections.ObjectModel;

namespace Dorrerix.SpsVisu.Ui.Views.SymbolTable
{
    /// <summary>
    /// Devices offered in the symbol table.
    /// </summary>
    public class PlcDeviceItemCollection : ObservableCollection<PlcDeviceItem>
    {
    }
}
