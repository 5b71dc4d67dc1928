using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices
{

    /// <summary>
    /// Only what GetObjectData writes is stored. A derived store data class must also write its own
    /// members there, such as its symbol table.
    /// </summary>
    [Serializable]
    public class PlcDeviceStoreDataBase : ISerializable
    {

        private string _deviceSymbol;
        public String DeviceSymbol { get { return _deviceSymbol; } set { _deviceSymbol = value; } }

        private PlcDeviceTypes _plcDeviceType;
        public PlcDeviceTypes PlcDeviceType { get { return _plcDeviceType; } set { _plcDeviceType = value; } }

        private List<PlcOperandBase> _absolutAddressedPlcOperands;
        public List<PlcOperandBase> AbsolutAddressedPlcOperands
        {
            get { return _absolutAddressedPlcOperands; }
            set { _absolutAddressedPlcOperands = value; }
        }

    }
}
