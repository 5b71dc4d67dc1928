/*
 * A collection of strings that raises change notifications, so bound views update; it declares a
 * private limit constant of 20.
 */
using Dorrerix.Grafcet.View.Other;
using System.Collections.ObjectModel;

namespace Dorrerix.Grafcet.View.Model
{
    public class RecentFilesCollection : ObservableCollection<string>
    {
        private const int MaxCount = 20;
    }
}
