/*
 * Serializable store data of this device type, which adds to the base members a symbol table from
 * symbol strings to operands that stays null until assigned.
 */
using Dorrerix.SpsVisu.Ui.Views.SymbolTable;
using System.Collections.Generic;


namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim300
{
    [System.Serializable]
    public class PlcSim300DeviceStoreData : PlcDeviceStoreDataBase
    {
        private Dictionary<string, PlcSim300OperandType> _symbolTable;
        public Dictionary<string, PlcSim300OperandType> SymbolTable { get { return _symbolTable; } set { _symbolTable = value; } }
  
    }
}
