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

        /// <summary>
        /// A new store data object starts empty; the device fills it.
        /// </summary>
        public PlcDeviceStoreDataBase()
        {
        }

        #region ISerializable member
        /// <summary>
        /// Class constructor used for custom serialization. Reads back the keys that
        /// GetObjectData writes.
        /// </summary>
        protected PlcDeviceStoreDataBase(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException("info");

            _deviceSymbol = (string)info.GetValue(nameof(DeviceSymbol), typeof(string));
            _plcDeviceType = (PlcDeviceTypes)info.GetValue(nameof(PlcDeviceType), typeof(PlcDeviceTypes));
            _absolutAddressedPlcOperands = (List<PlcOperandBase>)info.GetValue(nameof(AbsolutAddressedPlcOperands), typeof(List<PlcOperandBase>));
        }

        /// <summary>
        /// Writes the members of this base class; a derived class adds its own after calling it.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(nameof(DeviceSymbol), DeviceSymbol);
            info.AddValue(nameof(PlcDeviceType), PlcDeviceType);
            info.AddValue(nameof(AbsolutAddressedPlcOperands), AbsolutAddressedPlcOperands);
        }
        #endregion

    }
}
