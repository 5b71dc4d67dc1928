using System;
using System.Collections.Generic;
using System.IO;

namespace Dorrerix.Utils
{
    /// <summary>
    /// Orders file paths by their file name (case-insensitive), then by the whole path.
    /// </summary>
    public class FileWithPathComparer : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            var byName = string.Compare(Path.GetFileName(x), Path.GetFileName(y), StringComparison.OrdinalIgnoreCase);
            return byName != 0 ? byName : string.Compare(x, y, StringComparison.OrdinalIgnoreCase);
        }
    }
}
