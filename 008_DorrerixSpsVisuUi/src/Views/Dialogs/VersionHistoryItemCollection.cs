using System.Collections.ObjectModel;

namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    /// <summary>
    /// Version history entries of a version info.
    /// </summary>
    [System.Serializable]
    public class VersionHistoryItemCollection : ObservableCollection<VersionHistoryItem>
    {
    }
}
