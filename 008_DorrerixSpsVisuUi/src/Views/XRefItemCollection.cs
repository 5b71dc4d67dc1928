using System.Collections.ObjectModel;

namespace Dorrerix.SpsVisu.Ui.Views
{
    /// <summary>
    /// Rows of the cross reference list.
    /// </summary>
    public class XRefItemCollection : ObservableCollection<XRefItem>
    {
    }
}
