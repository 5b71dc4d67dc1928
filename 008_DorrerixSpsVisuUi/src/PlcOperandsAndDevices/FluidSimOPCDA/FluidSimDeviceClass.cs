using Dorrerix.Controls;
using OpcLabs.EasyOpc.DataAccess;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using Dorrerix.SpsVisu.Core;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.FluidSimOPCDA
{
    /// <summary>
    /// setting datas layout fot fluidsim connection datas
    /// </summary>
    [Serializable()]
    public class FluidSimConnectionDatas: ISerializable
    {

        /// <summary>
        /// Fluidsim Application on this machine
        /// </summary>
        public string MachineName { get; set; }

        /// <summary>
        /// root of Itemid tree, ie. "OPC.S7_PLCSIM.1"
        /// </summary>
        public string ServerClass { get; set; }

        /// <summary>
        /// OPC Itemid part for analog DataSource Device Channels, ie. "PlcSimADV:ANALOG_INPUT/" 
        /// </summary>
        public string ItemIdRoot { get; set; }

        /// <summary>
        /// New connection settings; the caller sets the values.
        /// </summary>
        public FluidSimConnectionDatas()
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
        protected FluidSimConnectionDatas(SerializationInfo info, StreamingContext context)
        {
            // The formatter passes the info object in, and a null value is rejected before any
            // field is read.
            if (info == null)
                throw new ArgumentNullException("info");

            // nameof gives "MachineName", which matches the literal key written in GetObjectData.
            // If a property is renamed, those literal keys must be changed to match, or
            // deserialization will not find the field.
            MachineName = (string)info.GetValue(nameof(MachineName), typeof(string));
            ServerClass = (string)info.GetValue(nameof(ServerClass), typeof(string));
            ItemIdRoot = (string)info.GetValue(nameof(ItemIdRoot), typeof(string));
            // GetValue throws SerializationException when a key is missing, so a stream written
            // without ReadPollRateInMs cannot be restored by this constructor.
            ReadPollRateInMs = (ushort)info.GetValue(nameof(ReadPollRateInMs), typeof(ushort));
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
            // These key strings must stay identical to the names read in the serialization
            // constructor. Stored files also depend on them.
            info.AddValue("MachineName", MachineName);
            info.AddValue("ServerClass", ServerClass);
            info.AddValue("ItemIdRoot", ItemIdRoot);
            info.AddValue("ReadPollRateInMs", ReadPollRateInMs);
        }
        #endregion
        /// <summary>
        /// read timer cycle time in Ms
        /// </summary>
        public ushort ReadPollRateInMs { get; set; }

    }
    #region  FluidSimConnector
    /// <summary>
    /// Holds the OPC DA client, the connection settings and the address limits of the FluidSim
    /// analog and digital ranges.
    /// </summary>
    public class FluidSimConnector
    {

        public EasyDAClient OpcDaClient;
        /// <summary>
        /// class for loading and storing FluidSimNetdatas
        /// </summary>
        /// 
        public FluidSimConnectionDatas FluidSimConnectionDatas;

        /// <summary>
        /// The analog channels start at this byte address, after the digital bytes, so analog and
        /// digital addresses do not overlap.
        /// </summary>
        public int OffsetAnalogByteAddress;
        
        public int MaxAnalogChannelFluidSim;
        public int MaxDigitalByteAddressFluidSim;

        /// <summary>
        /// //to get full DPorAI2 byte and bit adress range, i.e. e.g. DPorAI2.0.2=5,DPorAI2.16.1=433
        /// </summary>

       
        public int LastAnalogChannelStartByteAddress;


        string _errorExecptionString;
        string _errorVariableString;
        bool _isConnected;

        /// <summary>
        /// FluidSim Connection error Exception string
        /// </summary>
        public string ErrorExecptionString { get => _errorExecptionString; set => _errorExecptionString = value; }

        /// <summary>
        /// FluidSim Connection error variable_string
        /// </summary>
        public string ErrorVariableString { get => _errorVariableString; set => _errorVariableString = value; }

        /// <summary>
        /// FluidSim Connection is connected
        /// </summary>
        public bool IsConnected { get => _isConnected; set => _isConnected = value; }
    }

    #endregion

    #region FluidSim store datas

     

    /// <summary>
    /// class for storing and restoring Device datas
    /// </summary>
    [Serializable()]
    public class FluidSimDeviceStoreData : PlcDeviceStoreDataBase

    {
        /// <summary>
        /// symboltable
        /// </summary>
        public Dictionary<string, FluidSimOperandType> SymbolTable { get; set; }
        /// <summary>
        /// FluidSimConnectionDatas of Device
        /// </summary>
        public FluidSimConnectionDatas FluidSimConnectionDatas { get; set; }

    }
    #endregion

    #region FluidSimDeviceClass
    /// <summary>
    /// Klasse for reading and writing data bits and bytes to and from fluidsim analog and digital bytes or bits
    /// </summary>
    public class FluidSimDeviceClass : PlcDeviceBase
    {
        /// <summary>
        /// The largest buffer index is 1127, which gives 1128 entries. Both the digital and the
        /// analog ranges must fit inside that size.
        /// </summary>
        const int datenpuffer_max_I = 1127;
        const int datenpuffer_max_Q = 1127;

        /// <summary>
        /// Working buffer sizes for digital inputs and for analog in and out. They must stay within
        /// datenpuffer_max_I and datenpuffer_max_Q.
        /// </summary>
        int _databufferSizeDI, _databufferSizeAnalogInWork, _databufferSizeAnalogOutWork;
        
        PlcMemoryBase Operand_I_MemoryClassDigitalInput;
        PlcMemoryBase Operand_Q_MemoryClassDigitalOutput;


        FluidSimConnector _fluidSimConnecter;

        /// <summary>
        /// Time of the last successful exchange with FluidSim.
        /// </summary>
        DateTime _timeOfLastContact;

        int offsetAnalogByteAddress;

        int maxDigitalChannelFluidSim;
        int maxDigitalByteAddressFluidSim;


        int maxDigitalByteAddress;
        int maxAnalogChannel;

        FluidSimDeviceStoreData _fluidSimDeviceStoreData;

        /// <summary>
        /// store  data class
        /// </summary>
        public FluidSimDeviceStoreData FluidSimDeviceStoreData { get => _fluidSimDeviceStoreData; set => _fluidSimDeviceStoreData = value; }

        /// <summary>
        /// store or restore Operand.MemoryAddress and Value
        /// </summary>
        public override PlcDeviceStoreDataBase PlcDeviceStoreDataBase
        {
            // Returns FluidSimDeviceStoreData through the base type, so it is null until that
            // property is set.
            get => FluidSimDeviceStoreData;

        }


        /// <summary>
        /// Type of this Device Class
        /// </summary>
        public override PlcDeviceTypes PlcDeviceType { get; set; } = PlcDeviceTypes.FluidSimOpcDa;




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

    #region FluidSimOperandType base class with SetPropertyValue and UpdateOperandImage

    /// <summary>
    /// Class inherit from PlcOperand Base class
    /// </summary>
    [Serializable()]
    public class FluidSimOperandType : PlcOperandBase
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
