/*
 * Serializable store data of this device type, which adds to the base members a symbol table from
 * symbol strings to operands that starts null.
 */
using Dorrerix.SpsVisu.Ui.Views.SymbolTable;
using System.Collections.Generic;


namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.S7AG
{
    [System.Serializable]
    public class S7AgDeviceStoreData : PlcDeviceStoreDataBase
    {   
        private Dictionary<string, S7AgOperandType> _symbolTable;
        public Dictionary<string, S7AgOperandType> SymbolTable { get { return _symbolTable; } set { _symbolTable = value; } }
    }
}
