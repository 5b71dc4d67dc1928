using System.Windows.Controls;

namespace Dorrerix.Controls
{
    /// <summary>
    /// The data grid of the Dorrerix views (e.g. the object table).
    /// </summary>
    public class DorrerixDataGrid : DataGrid
    {
    }
}
