/*
 * Defines the stored settings and the connector for a Grafcet device reached through an MQTT
 * broker: XmlSettingsMqtt pairs the generic I/O settings with MqttSettings (an address and two
 * topics), and the partial GrafcetDeviceConnectorMqtt implements IGrafcetDeviceConnector,
 * forwarding Connect and Disconnect to its private _connect and _disconnect and keeping client,
 * buffer and status fields for them.
 */
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using Dorrerix.Grafcet.View.Business.rt;
using Dorrerix.Grafcet.View.Controls;
using Dorrerix.Grafcet.View.Dialogs;
using Dorrerix.Grafcet.View.Mvvm;
using uPLibrary.Networking.M2Mqtt;


namespace Dorrerix.Grafcet.View.Device.Connectors
{
    [Serializable]
    public class XmlSettingsMqtt
    {
        public GrafcetDeviceIoSettings IoSettings { get; set; }
        public MqttSettings MqttSettings { get; set; }
    }



    [Serializable]
    public class MqttSettings
    {
        public string IpAddress { get; set; }
        public string MainTopic { get; set; }
        public string SecTopic { get; set; }
    }



    public partial class GrafcetDeviceConnectorMqtt : GrafcetModelBase, IGrafcetDeviceConnector
    {

        #region public main members
        public bool InstallGrafcetEngineBusy { get; set; }

        public double InstallGrafcetEngineProgress { get; set; }

        #endregion






        #region private members

        public GrafcetDimensions Limits { get; set; }

        private readonly GrafcetEngineStatusStruct _EngineStatus;
        public GrafcetEngineStatusStruct EngineStatus => _EngineStatus;

        public GrafcetDeviceIoSettings Io { get; set; }


        private string _TargetDevice;

        private MqttSettings _MqttSettings;

        private MqttClient _mqtt_client;

        private readonly string _clientId;

        private string _mqtt_client_lastError;

        /// <summary>
        /// Separate byte buffers for each direction, alongside lists for received bytes and bytes
        /// queued for publishing.
        /// </summary>
        private byte[] _byteBufferOutToMqttBroker;

        private byte[] _byteBufferInFromMqttBroker;

        private List<byte> _receivedData;

        private List<byte> _bytes4Publishing;

        private string _stateMessage;

        private string _error;

        private int _receivedCount;

        /// <summary>
        /// Holds a DateTime value, not a count of seconds.
        /// </summary>
        DateTime _lastConnectTryInSec;


        /// <summary>
        /// Eine beliebige eindeutige Driver ID
        /// </summary>
        public Guid DriverId => new Guid("{4BBB50F3-4815-4788-AEA7-62729F039E88}");

        /// <summary>
        /// Fixed to false, so this connector never reports big-endian byte order.
        /// </summary>
        public bool IsBigEndian => false;




        #endregion

        private const string DriverTitle = "??? over MQTT";


        #region IGrafcetDeviceConnector
        /// <summary>
        /// The networkAdress argument is not passed on; the result comes from _connect alone.
        /// </summary>
        public bool Connect(string networkAdress) => _connect();


        public bool Disconnect() => _disconnect();



        #endregion



        public string NameOfConnectedDevice { get; set; }

        public string ConnectorSettings { get; set; }



        public string DriverName => GrafcetDeviceConnectorMqtt.DriverTitle;



        public string DriverInformations => GrafcetDeviceConnectorMqtt.DriverTitle;


        


        public string TargetDevice => _TargetDevice;


        /// <summary>
        /// Returns _TargetDevice, the same value TargetDevice gives.
        /// </summary>
        public string TargetDescription
        {
            get { return _TargetDevice; }
        }

        /// <summary>
        /// The setter keeps the passed object itself, not a copy.
        /// </summary>
        public MqttSettings MqttSettings
        {
            get { return _MqttSettings; }
            set { _MqttSettings = value; }
        }
    }
}
