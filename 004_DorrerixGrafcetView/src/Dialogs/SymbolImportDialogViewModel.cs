/*
 * Holds an import file name, the symbols read for import (ImportSymbols), a NewSymbols collection,
 * a symbol count and a list of warning strings. NumberOfSymbols is stored separately, so it does
 * not follow the size of ImportSymbols on its own.
 */
namespace Dorrerix.Grafcet.View.Dialogs
{
    using System.Collections.ObjectModel;

    using Dorrerix.Grafcet.View.Model;
    using Dorrerix.Mvvm;
    using Dorrerix.Utils;

    public class SymbolImportDialogViewModel : DorrerixViewModelBase
    {
        #region Fields

        private string _importFile;

        private int _numberOfSymbols;

        private ObservableCollection<string> _warningList;

        private SymbolItemCollection _importSymbols;

        private SymbolItemCollection _newSymbols;

        #endregion

        #region Public Properties

        public SymbolItemCollection ImportSymbols { get; set; }

        public string ImportFile { get; set; }

        public int NumberOfSymbols { get; set; }

        public ObservableCollection<string> WarningList { get; set; }

        public LanguageManager L { get; }

        public SymbolItemCollection NewSymbols { get; set; }

        #endregion
    }
}
