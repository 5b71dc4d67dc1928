using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Concurrent;
using System.Windows.Controls;
using System.Runtime.Serialization;
using System.Windows;
using Dorrerix.Controls;
using Opc.UaFx;
using Opc.UaFx.Client;
using Dorrerix.SpsVisu.Core;

#region Datenmodell

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.OPCUA
{
    /// <summary>
    /// Holds one server variable by name, with its plain value and the OpcValue it came from, so
    /// both forms stay available together.
    /// </summary>
    public class  PlcLabVariable
    {
        string _name;
        object _value;
        OpcValue _varOpcValue;

        /// <summary>
        /// Name of Operand
        /// </summary>
        public string Name { get => _name; set => _name = value; }

        /// <summary>
        /// Value of Operand
        /// </summary>
        public object Value { get => _value; set => _value = value; }

        /// <summary>
        /// tmp store Operand's OPCValue
        /// </summary>
        public OpcValue VarOpcValue { get => _varOpcValue; set => _varOpcValue = value; }
 
    }

    /// <summary>
    /// struct PlcConnectorSettings - class methods
    /// </summary>
    public class PlcConnectorSettings
    {
        /// <summary>
        /// Input_Siz
        /// </summary>
        public ushort SizeIArray { get; set; }

        /// <summary>
        /// Output_Siz
        /// </summary>
        public ushort SizeQArray { get; set; }

        /// <summary>
        /// Input_Area_Siz
        /// </summary>
        public ushort SizeAreaIArray { get; set; }

        /// <summary>
        /// Output_Area_Siz
        /// </summary>
        public ushort SizeAreaQArray { get; set; }
      
    }

    /// <summary>
    /// struct ConnectionDatas - class methods
    /// </summary>
    [System.Serializable()]
    public partial class OpcUaConnectionDatas : System.Runtime.Serialization.ISerializable
    {

      
    
        /// <summary>
        /// IpAddress of PLC, e.g. 3 10.31.168 or 192.168.0.106
        /// </summary>
        public string IpAddressPlc { get; set; }

        /// <summary>
        /// VariableContainerName of PLC simulator name habe to be the same as the OPC UA Scripting Server Name
        /// </summary>
        public string VariableContainerName { get; set; }


        /// <summary>
        /// PortAddress of PLC 0 - 65.535 
        /// </summary>
        public ushort PortAddress { get; set; }

        /// <summary>
        /// TimeOut for Connection in Ms
        /// </summary>
        public ushort TimeOutInMs { get; set; }

        /// <summary>
        /// Cycletime of Plc Program in Ms
        /// </summary>
        public ushort ReadPollRateInMs { get; set; }

        /// <summary>
        /// use byte.wordorientiertem iec address- ? 
        /// </summary>
        public bool IsWordOrientedIec { get; set; }


        /// <summary>
        /// bit addresses are with byte address  ?
        /// </summary>
        public bool BitsHaveByteAddresses { get; set; }
        /// <summary>
        /// UserName for OPC UA Connection
        /// </summary>
        public string OpcUaUserName { get; set; }

        /// <summary>
        /// Password for Opc UA Connection
        /// </summary>
        public string OpcUaPassword { get; set; }

 
    }
    #endregion

    #region OpcUaSPSConnector

    /// <summary>
    /// OpcUaSPSConnector class for communication with a OpcUaSPSConnector or S7 PLC
    /// </summary>
    public class OpcUaConnector
    {


        /// <summary>
        /// The root node string is private and has no public accessor here, so only code inside
        /// this class sets it.
        /// </summary>
        string _plcLabRootNodeString;
        OpcClient _opcClient;
        OpcUaBrowseResult _browseResult;

        /// <summary>
        /// class for loading and storing OpcUaConnectionDatasconnection datas
        /// </summary>
        public OpcUaConnectionDatas OpcUaConnectionDatas;
 
        PlcConnectorSettings _connectorSettings;
      
        string _errorExecptionString;
        string _errorVariableString;
        bool _isConnected;

        /// <summary>
        /// Get or Set RootNode String of PLCLab Server Simulator
        /// </summary>
        string PlcLabRootNodeString { get => _plcLabRootNodeString; set => _plcLabRootNodeString = value; }
        /// <summary>
        /// Opc OpcUaClient
        /// </summary>
        public OpcClient OpcClient { get => _opcClient; set => _opcClient = value; }

        /// <summary>
        /// Results from Server Browsing for FC and DB
        /// </summary>
        public OpcUaBrowseResult BrowseResult { get => _browseResult; set => _browseResult = value; }

      
        /// <summary>
        /// Connection settings to be changed  
        /// </summary>
        public PlcConnectorSettings ConnectorSettings { get => _connectorSettings; set => _connectorSettings = value; }
        /// <summary>
        /// OPS Ua Connection error Exception string
        /// </summary>
        public string ErrorExecptionString { get => _errorExecptionString; set => _errorExecptionString = value; }

        /// <summary>
        /// OPS Ua Connection error variable_string
        /// </summary>
        public string ErrorVariableString { get => _errorVariableString; set => _errorVariableString = value; }

        /// <summary>
        /// OPS Ua Connection is connected
        /// </summary>
        public bool IsConnected { get => _isConnected; set => _isConnected = value; }
    }

    #endregion

    #region OPC UA store datas



    /// <summary>
    /// class for storing and restoring datas
    /// </summary>
    [Serializable()]
    public class OpcUaDeviceStoreData : PlcDeviceStoreDataBase
       
    {


        /// <summary>
        /// symboltable
        /// </summary>
        public Dictionary<string, OpcUaOperandType> SymbolTable { get; set; }
        /// <summary>
        /// OpcUaConnectionDatas of Device
        /// </summary>
        public OpcUaConnectionDatas OpcUaConnectionDatas { get; set; }
    }
    #endregion

    #region OpcUaDeviceClass

    /// <summary>
    /// class of OpcUaDevice storing registerd Operands, writes and read Signals cyclic
    /// </summary>
    public class OpcUaDeviceClass: PlcDeviceBase 
    {


        /// <summary>
        /// The largest input buffer index is 1023, which gives 1024 entries counting from 0. The
        /// output buffer below uses the same limit.
        /// </summary>
        const int datenpuffer_max_I = 1023;
        const int datenpuffer_max_Q = 1023;

        /// <summary>
        /// There are two memory images per direction, byte oriented and word oriented. Which one
        /// applies depends on IsWordOrientedIec in the connection data.
        /// </summary>
        PlcMemoryBase Operand_I_MemoryClass;
        PlcMemoryBase Operand_Q_MemoryClass;
       
        PlcMemoryBaseWordOriented Operand_I_MemoryClassWordOriented;
        PlcMemoryBaseWordOriented Operand_Q_MemoryClassWordOriented;


        ////OPC UA Client
        OpcUaConnector _opcUaConnecter;

        /// <summary>
        /// Time of the last successful exchange with the server.
        /// </summary>
        DateTime _timeOfLastContact;

        List<OpcUaIoArea> listOfInputArea;
        List<OpcUaIoArea> listOfOutputArea;

        /// <summary>
        /// Holds the numbers of the data blocks that are read as inputs and written as outputs.
        /// </summary>
        List<int> listOfInputDBs;
        List<int> listOfOutputDBs;


        OpcUaDeviceStoreData _opcUaDeviceStoreData;

        /// <summary>
        /// store  data class
        /// </summary>
        public OpcUaDeviceStoreData OpcUaDeviceStoreData { get { return _opcUaDeviceStoreData; } set { _opcUaDeviceStoreData = value; } }

        /// <summary>
        /// store or restore Operand.MemoryAddress and Value
        /// </summary>
        public override PlcDeviceStoreDataBase PlcDeviceStoreDataBase
        {
            // Returns OpcUaDeviceStoreData through the base type, so it is null until that
            // property has been assigned.
            get { return OpcUaDeviceStoreData; }

        }


        /// <summary>
        /// Type of this Device Class
        /// </summary>
        public override PlcDeviceTypes PlcDeviceType { get; set; } = PlcDeviceTypes.OpcUa;


        /// <summary>
        /// list of all Properties with added operand , will be read
        /// </summary>
        public ConcurrentQueue<PropertyOperandWithParentObject> AddReadPropertyOperandWithParentObjects { get; set; }


        /// <summary>
        /// List of all Properties with added operand , will be writte
        /// </summary>
        public ConcurrentQueue<PropertyOperandWithParentObject> AddWritePropertyOperandWithParentObjects { get; set; }

        /// <summary>
        /// List of all propertys,whos parentobject and operand should be removed from deviceclass read cycle
        /// </summary>
        public ConcurrentQueue<PropertyOperandWithParentObject> RemoveReadPropertyOperandWithParentObjects { get; set; }

        /// <summary>
        /// List of all Properties with added operand , will be readed , this list will be filled out Media.Thread Timer Loop 
        /// </summary>
        public List<PropertyOperandWithParentObject> RunCycleReadPropertyOperandWithParentObjects { get; set; }

        /// <summary>
        /// List of all Properties with added operand , will be writte, this list will be filled out  Media.Thread Timer Loop
        /// </summary>
        public List<PropertyOperandWithParentObject> RunCycleWritePropertyOperandWithParentObjects { get; set; }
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






    #region OpcUaOperandType base class with SetPropertyValue and UpdateOperandImage

    /// <summary>
    /// Class inherit from PlcOperand Base class
    /// </summary>
    [Serializable()]
    public class OpcUaOperandType : PlcOperandBase
    {

        //privat fields
        string _opStrGerman;

        /// <summary>
        /// Keeps a German and an English display text for the operand. Which one is shown is chosen
        /// elsewhere.
        /// </summary>
        string _opStrEnglish;

        public string OpStrGerman { get => _opStrGerman; set => _opStrGerman = value; }

        public string OpStrEnglish { get => _opStrEnglish; set => _opStrEnglish = value; }
    }
    #endregion

}
