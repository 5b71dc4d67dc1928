/*
 * A serializable list of key/string pairs with lookup by key, which compares with ordinal,
 * case-sensitive string equality.
 */
using System.Collections.Generic;

namespace Dorrerix.Utils
{
    [System.Serializable]
    public class LocItemCollection: List<LocItem>
    {
        public void RemoveItemWithKey(string key)
        {
            foreach (var locItem in this)
            {
                if (locItem.Key == key)
                {
                    // Removing while in the foreach only works because the break follows at once.
                    // Going on would make the enumerator throw InvalidOperationException. Only the
                    // first match is removed.
                    this.Remove(locItem);
                    break;
                }
            }
        }
        /// <summary>
        /// Returns the zero-based position of the first item with the key, or -1 if none has it.
        /// For keys a, b, c, asking for "c" gives 2.
        /// </summary>
        public int GetItemWithIndex(string key)
        {
            int cnt = 0;
            foreach (var locItem in this)
            {
                if (locItem.Key == key)
                {
                    return cnt;
                }
                cnt++;
            }
            return -1;
        }


    }
    [System.Serializable]
    public class LocItem
    {
        public string Key { get; set; }
        public string String { get; set; }
    }


}
