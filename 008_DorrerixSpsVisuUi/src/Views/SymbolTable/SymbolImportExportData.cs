namespace Dorrerix.SpsVisu.Ui.Views.SymbolTable
{
    /// <summary>
    /// Is used by CSV export and import methods
    /// </summary>
    public class SymbolImportExportData
    {
        public string SymbolStr;

        public string DataTypeStr;

        public string OperandAddrStr;

        public string CommentStr;

        /// <summary>
        /// Table item kept alongside the plain strings that are read from or written to CSV.
        /// </summary>
        public SymbolItem SymbolItem;

    }
}
