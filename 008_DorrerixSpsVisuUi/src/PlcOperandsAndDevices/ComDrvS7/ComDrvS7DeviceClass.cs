using Dorrerix.SpsVisu.Core;
using RALSARO.ComDrvS7V6_Net;
using Dorrerix.Controls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Windows;
using System.Runtime.Serialization;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.ComDrvS7
{
    /// <summary>
    /// class for ioworks versus PLC Simulator
    /// </summary>
    public class ComDrvS7Connector
    {
        /// <summary>
        /// old version WrapperPlcSim2010.PlcSim This is to connect to S7 for HMI. Name it Plc.
        /// </summary>
        private readonly ComDrvS7V6 Comdrv;
        

        /// <summary>
        /// The name of the S7 server. Make Sure you use the S7HSX for PLCSim2010
        /// </summary>
        private const int ServerNumber = 3000;
        #region PLC Status

        /// <summary>
        /// Status of the connection
        /// </summary>
        private bool isConnected;
        #endregion

        /// <summary>
        /// PLC is connected ?
        /// </summary>
        public bool IsConnected { get => isConnected; set => isConnected = value; }
    }

    /// <summary>
    /// class for storing and restoring datas
    /// </summary>
    [Serializable()]
    public class ComDrvS7DeviceConnectionDatas: ISerializable
    {
        /// <summary>
        /// Every field below has a matching key in the serialization constructor and in
        /// GetObjectData. A field added here must be added in both places.
        /// </summary>
        ComDrvS7PlcType comDrvS7PlcType;
        /// <summary>
        /// simatic net or netlink pro var
        /// </summary>
        ComDrvS7ConnectionType comDrvS7ConnectionType;
        /// <summary>
        /// byte mpi address of plc
        /// </summary>
        byte mpiAddressPlc;
        /// <summary>
        /// byte pg address of PG application
        /// </summary>
        byte mpiAddressPg;
        /// <summary>
        /// the highest mpi address of this network
        /// </summary>
        byte highestMpiAddress;
        /// <summary>
        /// IpAddress of PLC, e.g. 3 10.31.168 or 192.168.0.106
        /// </summary>
        string ipAddressPlc; 
        /// <summary>
        /// The adapter address and adapter name are stored as given, and nothing in this class
        /// checks them.
        /// </summary>
        string ipAddressNetworkAdapter;
        string networkAdapterName;

        /// <summary>
        /// PortAddress of PLC 0 - 65.535 
        /// </summary>
        ushort portAddress;
        /// <summary>
        /// SlotNumber of PLC, usally in the second left slot, ie. 2 for S7300 and 1 for S7400
        /// </summary>
        ushort slotNumber;

        /// <summary>
        /// RackNumber of PLC
        /// </summary>
        ushort rackNumber;

        bool isSimaticNET;
        bool isNetLinkPro;
        bool netLinkProIsProfibus;
        /// <summary>
        /// The NetLinkPro baudrate is stored as an int selection, and it is saved even when auto
        /// baud is selected.
        /// </summary>
        int selectedBaudrateNetLinkPro;
        bool netLinkProAutoBaudIsSelected;
        ushort readPollRateInMs;

        public ComDrvS7PlcType ComDrvS7PlcType { get => comDrvS7PlcType; set => comDrvS7PlcType = value; }
        public ComDrvS7ConnectionType ComDrvS7ConnectionType { get => comDrvS7ConnectionType; set => comDrvS7ConnectionType = value; }
        public byte MpiAddressPlc { get => mpiAddressPlc; set => mpiAddressPlc = value; }
        public byte MpiAddressPg { get => mpiAddressPg; set => mpiAddressPg = value; }
        public byte HighestMpiAddress { get => highestMpiAddress; set => highestMpiAddress = value; }
        public string IpAddressPlc { get => ipAddressPlc; set => ipAddressPlc = value; }
        public string IpAddressNetworkAdapter { get => ipAddressNetworkAdapter; set => ipAddressNetworkAdapter = value; }
        public string NetworkAdapterName { get => networkAdapterName; set => networkAdapterName = value; }
        public ushort PortAddress { get => portAddress; set => portAddress = value; }
        public ushort SlotNumber { get => slotNumber; set => slotNumber = value; }
        public ushort RackNumber { get => rackNumber; set => rackNumber = value; }
        public bool UseSimaticNet { get => isSimaticNET; set => isSimaticNET = value; }
        public bool UseNetLinkPro { get => isNetLinkPro; set => isNetLinkPro = value; }
        public bool NetLinkProIsProfibus { get => netLinkProIsProfibus; set => netLinkProIsProfibus = value; }
        public int SelectedBaudrateNetLinkPro { get => selectedBaudrateNetLinkPro; set => selectedBaudrateNetLinkPro = value; }
        public bool NetLinkProAutoBaudIsSelected { get => netLinkProAutoBaudIsSelected; set => netLinkProAutoBaudIsSelected = value; }
        public ushort ReadPollRateInMs { get => readPollRateInMs; set => readPollRateInMs = value; }

        /// <summary>
        /// New connection settings; the caller sets the values.
        /// </summary>
        public ComDrvS7DeviceConnectionDatas()
        {
        }



        #region ISerializable member
        /// <summary>
        /// Class constructor used for custom serialization.
        /// </summary>
        /// <param name="info">
        /// A SerializationInfo object containing the serialized object data.
        /// </param>
        /// <param name="context">
        /// A StreamingContext structure containing the source of the serialized stream.
        /// </param>
        protected ComDrvS7DeviceConnectionDatas(SerializationInfo info, StreamingContext context)
        {
            // A null info object is rejected before any field is read.
            if (info == null)
                throw new ArgumentNullException("info");

            // Each key is taken with nameof on the public property, so it has to equal the literal
            // written in GetObjectData. For example, nameof(UseSimaticNet) must match
            // "UseSimaticNet", not the field name isSimaticNET.
            comDrvS7PlcType = (ComDrvS7PlcType)info.GetValue(nameof(ComDrvS7PlcType), typeof(ComDrvS7PlcType));
            comDrvS7ConnectionType = (ComDrvS7ConnectionType)info.GetValue(nameof(ComDrvS7ConnectionType), typeof(ComDrvS7ConnectionType));
            mpiAddressPlc = (byte)info.GetValue(nameof(MpiAddressPlc), typeof(byte));
            mpiAddressPg = (byte)info.GetValue(nameof(MpiAddressPg), typeof(byte));
            highestMpiAddress = (byte)info.GetValue(nameof(HighestMpiAddress), typeof(byte));
            ipAddressPlc = (string)info.GetValue(nameof(IpAddressPlc), typeof(string));
            ipAddressNetworkAdapter = (string)info.GetValue(nameof(IpAddressNetworkAdapter), typeof(string));
            networkAdapterName = (string)info.GetValue(nameof(NetworkAdapterName), typeof(string));
            portAddress = (ushort)info.GetValue(nameof(PortAddress), typeof(ushort));
            slotNumber = (ushort)info.GetValue(nameof(SlotNumber), typeof(ushort));
            rackNumber = (ushort)info.GetValue(nameof(RackNumber), typeof(ushort));
            // The keys follow the property names, not the field names. Renaming a property
            // therefore breaks files that are already stored, unless the literals are kept.
            isSimaticNET = (bool)info.GetValue(nameof(UseSimaticNet), typeof(bool));
            isNetLinkPro = (bool)info.GetValue(nameof(UseNetLinkPro), typeof(bool));
            netLinkProIsProfibus = (bool)info.GetValue(nameof(NetLinkProIsProfibus), typeof(bool));
            selectedBaudrateNetLinkPro = (int)info.GetValue(nameof(SelectedBaudrateNetLinkPro), typeof(int));
            netLinkProAutoBaudIsSelected = (bool)info.GetValue(nameof(NetLinkProAutoBaudIsSelected), typeof(bool));
            // If any key is missing from the stream, GetValue throws, so older files have to
            // contain all seventeen values.
            readPollRateInMs = (ushort)info.GetValue(nameof(ReadPollRateInMs), typeof(ushort));

           
          
        }

        /// <summary>
        /// Override of the GetObjectData to add your custom values which will not be serialized by default.
        /// </summary>
        /// <param name="info">
        /// A SerializationInfo object containing the serialized object data.
        /// </param>
        /// <param name="context">
        /// A StreamingContext structure containing the source of the serialized stream.
        /// </param>
        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The order here does not matter, but every key must exactly match the name that the
            // constructor reads.
            info.AddValue("ComDrvS7PlcType", ComDrvS7PlcType);
            info.AddValue("ComDrvS7ConnectionType", ComDrvS7ConnectionType);
            info.AddValue("MpiAddressPlc", MpiAddressPlc);
            info.AddValue("MpiAddressPg", MpiAddressPg);
            info.AddValue("HighestMpiAddress", HighestMpiAddress);
            info.AddValue("IpAddressPlc", IpAddressPlc);
            info.AddValue("IpAddressNetworkAdapter", IpAddressNetworkAdapter);
            info.AddValue("NetworkAdapterName", NetworkAdapterName);
            info.AddValue("PortAddress", PortAddress);
            info.AddValue("SlotNumber", SlotNumber);
            info.AddValue("RackNumber", RackNumber);
            info.AddValue("UseSimaticNet", UseSimaticNet);
            info.AddValue("UseNetLinkPro", UseNetLinkPro);
            info.AddValue("NetLinkProIsProfibus", NetLinkProIsProfibus);
            info.AddValue("SelectedBaudrateNetLinkPro", SelectedBaudrateNetLinkPro);
            info.AddValue("NetLinkProAutoBaudIsSelected", NetLinkProAutoBaudIsSelected);
            info.AddValue("ReadPollRateInMs", ReadPollRateInMs);

        }
        #endregion
    }

    #region ComDrvS7DeviceStoreData store datas


    /// <summary>
    /// class for storing and restoring datas
    /// </summary>
    [Serializable()]
    public class ComDrvS7DeviceStoreData:PlcDeviceStoreDataBase
    {

        /// <summary>
        /// symboltable
        /// </summary>
        public Dictionary<string, ComDrvS7OperandType> SymbolTable { get; set; }
        /// <summary>
        /// ComDrvS7DeviceConnectionDatas of Device
        /// </summary>
        public ComDrvS7DeviceConnectionDatas ComDrvS7DeviceConnectionDatas { get; set; }
    }
    #endregion

    #region ComDrvS7DeviceClass

    /// <summary>
    /// class of ComDrvS7Device storing registerd Operands, writes and read Signals cyclic
    /// </summary>
    public class ComDrvS7DeviceClass:PlcDeviceBase
    {

       
        // max address words/doublewords 65535-1 starting with 0 , so 65535-2 is Ok..  but  65535 = 0  ---> index out of range
        const int datenpuffer_max_I = 65534;
        /// <summary>
        /// Q, M and DB buffers use the same limit as I: indices 0 to 65534, one below the ushort
        /// maximum.
        /// </summary>
        const int datenpuffer_max_Q = 65534;
        const int datenpuffer_max_M = 65534;
        const int datenpuffer_max_DB = 65534;

        /// <summary>
        /// Timers and counters use 65535 rather than 65534.
        /// </summary>
        const int datenpuffer_max_T = 65535;
        const int datenpuffer_max_C = 65535;

        PlcMemoryBase OperandMemoryClass;

        ////ionetze
        ComDrvS7Connector _comDrvS7Connecter;
 

        DateTime _timeOfLastContact;
        
        ComDrvS7DeviceStoreData _comDrvS7DeviceStoreData;

        /// <summary>
        /// store  data class
        /// </summary>
        public ComDrvS7DeviceStoreData ComDrvS7DeviceStoreData { get => _comDrvS7DeviceStoreData; set => _comDrvS7DeviceStoreData = value; }
        /// <summary>
        /// store or restore Operand.MemoryAddress and Value
        /// </summary>
        public override PlcDeviceStoreDataBase PlcDeviceStoreDataBase
        {
            // Returns ComDrvS7DeviceStoreData through the base type, so it is null until that
            // property is set.
            get { return ComDrvS7DeviceStoreData; }

        }


        /// <summary>
        /// Type of this Device Class
        /// </summary>
        public override PlcDeviceTypes PlcDeviceType { get ; set; } = PlcDeviceTypes.ComDrvS7;
   

        /// <summary>
        /// list of all Properties with added operand , will be read
        /// </summary>
        public ConcurrentQueue< PropertyOperandWithParentObject> AddReadPropertyOperandWithParentObjects { get; set; }


        /// <summary>
        /// List of all Properties with added operand , will be writte
        /// </summary>
        public ConcurrentQueue<PropertyOperandWithParentObject>  AddWritePropertyOperandWithParentObjects { get; set; }

        /// <summary>
        /// List of all propertys,whos parentobject and operand should be removed from deviceclass read cycle
        /// </summary>
        public ConcurrentQueue<PropertyOperandWithParentObject> RemoveReadPropertyOperandWithParentObjects { get; set; }

        /// <summary>
        /// List of all Properties with added operand , will be readed , this list will be filled out Media.Thread Timer Loop 
        /// </summary>
        public List< PropertyOperandWithParentObject> RunCycleReadPropertyOperandWithParentObjects { get; set; }

        /// <summary>
        /// List of all Properties with added operand , will be writte, this list will be filled out  Media.Thread Timer Loop
        /// </summary>
        public List<PropertyOperandWithParentObject>  RunCycleWritePropertyOperandWithParentObjects { get; set; }

        /// <summary>
        /// connection to device has broken
        /// </summary>
        public bool ConnectionToDeviceBreaks { get; set; }



        /// <summary>
        /// event for connection to device has broken
        /// </summary>
        public event EventHandler ConnectionToDeviceBreaksEvent;

    }
    #endregion

    #region ComDrvS7OperandType base class with SetPropertyValue and UpdateOperandImage

    /// <summary>
    /// Class inherit from PlcOperand Base class
    /// </summary>
    [Serializable()]
    public class ComDrvS7OperandType: PlcOperandBase
    {

        //privat fields
        string _opStrGerman;

        string _opStrEnglish;

        /// <summary>
        /// The German and English texts are stored independently.
        /// </summary>
        public string OpStrGerman { get => _opStrGerman; set => _opStrGerman = value; }
        public string OpStrEnglish { get => _opStrEnglish; set => _opStrEnglish = value; }
    }

    #endregion
}
