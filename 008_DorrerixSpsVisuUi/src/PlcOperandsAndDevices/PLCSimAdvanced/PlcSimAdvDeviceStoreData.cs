/*
 * Serializable store data of this device type, which adds an instance name, empty by default, and
 * a symbol table to the members of PlcDeviceStoreDataBase.
 */
using Dorrerix.SpsVisu.Ui.Views.SymbolTable;
using System.Collections.Generic;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PLCSimAdvanced
{
    [System.Serializable]
    public class PlcSimAdvDeviceStoreData : PlcDeviceStoreDataBase
    {
        private string _plcSimAdvInstanceName = "";
        public string PlcSimAdvInstanceName { get { return _plcSimAdvInstanceName; } set { _plcSimAdvInstanceName = value; } }

        /// <summary>
        /// Null until a dictionary is assigned; keys are symbol strings.
        /// </summary>
        private Dictionary<string, PlcSimAdvOperandType> _symbolTable;
        public Dictionary<string, PlcSimAdvOperandType> SymbolTable { get { return _symbolTable; } set { _symbolTable = value; } }
    }
}
