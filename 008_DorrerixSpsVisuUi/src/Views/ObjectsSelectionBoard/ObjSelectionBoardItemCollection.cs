using System.Collections.ObjectModel;

namespace Dorrerix.SpsVisu.Ui.Views.ObjectsSelectionBoard
{
    /// <summary>
    /// Rows of the object selection board.
    /// </summary>
    public class ObjSelectionBoardItemCollection : ObservableCollection<ObjSelectionBoardItem>
    {
    }
}
