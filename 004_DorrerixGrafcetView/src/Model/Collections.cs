using System.Collections.ObjectModel;

namespace Dorrerix.Grafcet.View.Model
{
    /// <summary>
    /// Helper entries of the charts of a project file, in the order of the charts.
    /// </summary>
    public class GrafcetItemCollectionHelperCollection : ObservableCollection<GrafcetItemCollectionHelper>
    {
    }

    /// <summary>
    /// The undo stack of a canvas.
    /// </summary>
    public class UndoActionCollection : ObservableCollection<UndoAction>
    {
    }
}
