using System.Collections.ObjectModel;

namespace Dorrerix.SpsVisu.Ui.Views.AppSettingData
{
    public class RecentFilesCollection : ObservableCollection<string>
    {
        /// <summary>
        /// Upper limit for the number of entries.
        /// </summary>
        private const int MaxCount = 20;

        /// <summary>
        /// Keeps at most MaxCount entries: the entry at the other end from the new one goes
        /// (the last one when the new entry comes first, else the first one).
        /// </summary>
        protected override void InsertItem(int index, string item)
        {
            base.InsertItem(index, item);
            while (Count > MaxCount)
                RemoveAt(index == 0 ? Count - 1 : 0);
        }
    }
}
