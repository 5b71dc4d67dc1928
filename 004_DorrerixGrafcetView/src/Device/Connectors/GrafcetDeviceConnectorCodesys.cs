/*
 * Defines the settings and connector object for a CODESYS target reached through an OPC UA client:
 * XmlSettingsCodesys bundles the generic I/O settings with CodeSysSettings for XML storage,
 * CodeSysSettings keeps address, port, instance names, timeout and credentials with default values
 * as constants, and GrafcetDeviceConnectorCodesys implements IGrafcetDeviceConnector by holding
 * these settings together with limits, I/O settings and device array sizes.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using Dorrerix.Grafcet.View.Business.rt;
using Dorrerix.Grafcet.View.Controls;
using Dorrerix.Grafcet.View.Dialogs;
using Dorrerix.Grafcet.View.Mvvm;
using Opc.UaFx;
using Opc.UaFx.Client;

namespace Dorrerix.Grafcet.View.Device.Connectors
{
    [Serializable]
    public class XmlSettingsCodesys
    {
        public GrafcetDeviceIoSettings IoSettings { get; set; }
        public CodeSysSettings CodeSysSettings { get; set; }
    }



    /// <summary>
    /// Plain field-backed settings: setters store values unchanged and raise no PropertyChanged,
    /// and the fields start at null or 0, not at the Default constants below.
    /// </summary>
    [Serializable]
    public class CodeSysSettings: System.ComponentModel.INotifyPropertyChanged
    {
        private string _ipAddress;
        private int _port;
        private int _timeout;
        private string _instanceContainerName;
        private string _instanceName;
        private string _user;
        private string _password;

        public int Port { get { return _port; } set { _port = value; } }
        public string IpAddress { get { return _ipAddress; } set { _ipAddress = value; } }
        public string InstanceContainerName { get { return _instanceContainerName; } set { _instanceContainerName = value; } }
        public string InstanceName { get { return _instanceName; } set { _instanceName = value; } }

        public int Timeout { get { return _timeout; } set { _timeout = value; } }

        public string User { get { return _user; } set { _user = value; } }

        public string Password { get { return _password; } set { _password = value; } }


        [XmlIgnore] public const int DefaultPort = 4840;
        [XmlIgnore] public const string DefaultIp = "0.0.0.0";
        [XmlIgnore] public const int DefaultTimeOut = 5000;
        [XmlIgnore] public const string DefaultInstanceContainerName = "GVLGrafcetEngine";
        [XmlIgnore] public const string DefaultInstanceName = "GrafcetEngineRuntime";


        #region INotifyPropertyChanged Members
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #endregion


    }



    public class GrafcetDeviceConnectorCodesys :
        GrafcetModelBase,
        IGrafcetDeviceConnector
    {
        #region public main members

        public bool InstallGrafcetEngineBusy { get; set; }

        public double InstallGrafcetEngineProgress { get; set; }

        #endregion





        #region private members
        private readonly GrafcetStudioOpcUaClient _GrafcetStudioOpcUaClient;

        #endregion







        #region IGrafcetDeviceConnector

        private const string DriverTitle = "??? CODESYS based";


        /// <summary>
        /// Eine beliebige eindeutige Driver ID
        /// </summary>
        public Guid DriverId { get; }


        public GrafcetDimensions Limits { get; set; }

        /// <summary>
        /// Readonly and exposed only through the get-only EngineStatus, so callers cannot assign a
        /// new engine status.
        /// </summary>
        private readonly GrafcetEngineStatusStruct _EngineStatus;
        public GrafcetEngineStatusStruct EngineStatus => _EngineStatus;
        public GrafcetDeviceIoSettings Io { get; set; }
        /// <summary>
        /// Fixed to false, so this connector never reports big-endian byte order.
        /// </summary>
        public bool IsBigEndian => false;




        /// <summary>
        /// device data type size in byte
        /// </summary>
        public UInt16 DeviceSizeByteTransitionArray { get; set; }
        public UInt16 DeviceSizeByteActionArray { get; set; }
        public UInt16 DeviceSizeByteStepArray { get; set; }




        public string NameOfConnectedDevice { get; set; }

        public string ConnectorSettings { get; set; }


        /// <summary>
        /// DriverName and DriverInformations both return the same DriverTitle text.
        /// </summary>
        public string DriverName => GrafcetDeviceConnectorCodesys.DriverTitle;


        public string DriverInformations => GrafcetDeviceConnectorCodesys.DriverTitle;


        private string _TargetDevice;


        public string TargetDevice => _TargetDevice;


        private string _TargetDescription;

        public string TargetDescription => _TargetDescription;

        #endregion



        private CodeSysSettings _CodesysSettings;

        /// <summary>
        /// The setter keeps the passed object itself, so later changes made to that object are
        /// visible through the connector.
        /// </summary>
        public CodeSysSettings CodesysSettings
        {
            get { return _CodesysSettings; }
            set { _CodesysSettings = value; }
        }
    }
}
