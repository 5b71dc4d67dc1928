using System;
using System.Runtime.Serialization;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.OPCUA
{
    /// <summary>
    /// Save and restore of the OPC UA connection settings, keyed by property name like the
    /// ComDrvS7 and FluidSim connection datas.
    /// </summary>
    public partial class OpcUaConnectionDatas
    {
        /// <summary>
        /// New connection settings; the caller sets the values.
        /// </summary>
        public OpcUaConnectionDatas()
        {
        }

        #region ISerializable member
        /// <summary>
        /// Class constructor used for custom serialization.
        /// </summary>
        protected OpcUaConnectionDatas(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException("info");

            IpAddressPlc = (string)info.GetValue(nameof(IpAddressPlc), typeof(string));
            VariableContainerName = (string)info.GetValue(nameof(VariableContainerName), typeof(string));
            PortAddress = (ushort)info.GetValue(nameof(PortAddress), typeof(ushort));
            TimeOutInMs = (ushort)info.GetValue(nameof(TimeOutInMs), typeof(ushort));
            ReadPollRateInMs = (ushort)info.GetValue(nameof(ReadPollRateInMs), typeof(ushort));
            IsWordOrientedIec = (bool)info.GetValue(nameof(IsWordOrientedIec), typeof(bool));
            BitsHaveByteAddresses = (bool)info.GetValue(nameof(BitsHaveByteAddresses), typeof(bool));
            OpcUaUserName = (string)info.GetValue(nameof(OpcUaUserName), typeof(string));
            OpcUaPassword = (string)info.GetValue(nameof(OpcUaPassword), typeof(string));
        }

        /// <summary>
        /// Writes every setting under the name that the constructor reads.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(nameof(IpAddressPlc), IpAddressPlc);
            info.AddValue(nameof(VariableContainerName), VariableContainerName);
            info.AddValue(nameof(PortAddress), PortAddress);
            info.AddValue(nameof(TimeOutInMs), TimeOutInMs);
            info.AddValue(nameof(ReadPollRateInMs), ReadPollRateInMs);
            info.AddValue(nameof(IsWordOrientedIec), IsWordOrientedIec);
            info.AddValue(nameof(BitsHaveByteAddresses), BitsHaveByteAddresses);
            info.AddValue(nameof(OpcUaUserName), OpcUaUserName);
            info.AddValue(nameof(OpcUaPassword), OpcUaPassword);
        }
        #endregion
    }
}
