using System.Collections.ObjectModel;

namespace Dorrerix.SpsVisu.Ui.Views.AppSettingData
{
    public class RecentFilesCollection : ObservableCollection<string>
    {
        /// <summary>
        /// Upper limit for the number of entries.
        /// </summary>
        private const int MaxCount = 20;
    }
}
