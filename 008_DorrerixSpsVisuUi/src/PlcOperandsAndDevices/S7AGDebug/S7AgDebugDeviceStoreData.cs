/*
 * Serializable store data of this debug device type, which adds to the base members a symbol table
 * from symbol strings to operands that starts null.
 */
using Dorrerix.SpsVisu.Ui.Views.SymbolTable;
using System.Collections.Generic;


namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.S7AGDebug
{
    [System.Serializable]
    public class S7AgDebugDeviceStoreData : PlcDeviceStoreDataBase
    {   
        private Dictionary<string, S7AgDebugOperandType> _symbolTable;
        public Dictionary<string, S7AgDebugOperandType> SymbolTable { get { return _symbolTable; } set { _symbolTable = value; } }
    }
}
