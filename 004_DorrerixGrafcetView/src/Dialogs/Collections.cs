using System.Collections.ObjectModel;

namespace Dorrerix.Grafcet.View.Dialogs
{
    /// <summary>
    /// The version history of a version info.
    /// </summary>
    public class VersionHistoryItemCollection : ObservableCollection<VersionHistoryItem>
    {
    }

    /// <summary>
    /// The files chosen for upload.
    /// </summary>
    public class UploadFileItemCollection : ObservableCollection<UploadFileItem>
    {
    }
}
