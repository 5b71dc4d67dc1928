/*
 * Holds the data for a log view: two ObservableCollection<LogItem> properties, a filter text and a
 * language dictionary, all as plain field-backed properties without change notification. The
 * collections announce added and removed items themselves. Replacing a whole collection through a
 * setter is not announced, so a bound list keeps showing the old instance until it reads the
 * property again.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

using Dorrerix.SpsVisu.Core.Model;
using Dorrerix.Mvvm;

namespace Dorrerix.SpsVisu.Ui.Views
{
    public class LogViewModel : DorrerixViewModelBase
    {
        private string myFilter;

        private ObservableCollection<LogItem> myLogCollectionView;
        public ObservableCollection<LogItem> LogCollectionView
        {
            get { return myLogCollectionView; }

            set { myLogCollectionView = value; }
        }
        private ObservableCollection<LogItem> myLogCollection;
        public ObservableCollection<LogItem> LogCollection
        {
            get { return myLogCollection; }
            set { myLogCollection = value; }
        }


        public string Filter
        {
            get { return myFilter; }
            set { myFilter = value; }
        }

        private Dictionary<string, string> myLanguageDictionary;

        public Dictionary<string, string> LanguageDictionary
        {
            get { return myLanguageDictionary; }
            set { myLanguageDictionary = value; }
        }

    }
}
