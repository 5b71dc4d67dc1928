using System;
using System.Collections.Generic;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;

namespace Dorrerix.SpsVisu.Ui.Views.SymbolTable
{
    /// <summary>
    /// Holds the DataGridSymbolItem items when they will copied, because the DataGridSymbolItem
    /// is not serialized, this class is used for the copy/paste clipboard operation.
    /// </summary>
    [Serializable]
    public class SymbolTableClipboardData
    {
        public List<SymbolItem> SymbolItems;

        /// <summary>
        /// Because the class is Serializable, SymbolItem and PlcDeviceStoreDataBase must be
        /// serializable as well, or copying fails.
        /// </summary>
        public Dictionary<string, PlcDeviceStoreDataBase> PlcDeviceStoreDataDictionary;
    }
}
