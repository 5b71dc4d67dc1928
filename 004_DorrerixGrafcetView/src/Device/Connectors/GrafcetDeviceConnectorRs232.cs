/*
 * Connector for a Grafcet device on an RS-232 line: it implements IGrafcetDeviceConnector with
 * field-backed properties for limits, engine status, I/O settings and connection settings, and
 * keeps an Rs232Device, a receive buffer, a connection flag and install progress as private state.
 */
using Dorrerix.Grafcet.View.Business.rt;
using Dorrerix.Grafcet.View.Controls;
using Dorrerix.Grafcet.View.Dialogs;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Licensing;
using System;

namespace Dorrerix.Grafcet.View.Device.Connectors
{
    public class GrafcetDeviceConnectorRs232 :
       GrafcetModelBase,
       IGrafcetDeviceConnector
    {

        #region private Data
        private GrafcetEngineStatusStruct _EngineStatus;


        private bool _IsBigEndian;

        private double _instl_progress; //0..1
        private GrafcetDeviceIoSettings _Io;



        private GrafcetDimensions _Limits;


        private string _TargetDevice;
        private byte[] _byteBufferInFromDevice;


        private bool _isConnected;


        private Rs232Device _Rs232DeviceNew;

        private DeviceSettingsRs232Device _ConnectionSettingsRs232;

        #endregion


        #region IGrafcetDeviceConnector


        private string _DriverName;
        private string _DriverInformations;


        /// <summary>
        /// Stores the passed settings object by reference; nothing here validates it.
        /// </summary>
        public DeviceSettingsRs232Device ConnectionSettingsRs232
        {
            get { return _ConnectionSettingsRs232; }
            set { _ConnectionSettingsRs232 = value; }
        }

        /// <summary>
        /// Eine beliebige eindeutige Driver ID
        /// </summary>
        public Guid DriverId
        {
            get
            {
                // A new Guid is parsed on every read, but always with the same value, so
                // comparisons by value stay stable.
                return new Guid("{B9C4D2C2-1CF1-42BF-B6D1-860F37A16290}");
            }
        }

        public bool IsBigEndian => _IsBigEndian;



        public GrafcetDimensions Limits
        {
            get { return _Limits; }
            set { _Limits = value; }
        }


        /// <summary>
        /// Settable here, so callers can replace the engine status.
        /// </summary>
        public GrafcetEngineStatusStruct EngineStatus
        {
            get { return _EngineStatus; }
            set { _EngineStatus = value; }
        }


        public GrafcetDeviceIoSettings Io
        {
            get { return _Io; }
            set { _Io = value; }
        }


        public string NameOfConnectedDevice { get; set; }

        public string ConnectorSettings { get; set; }


        #endregion


        #region public members

        /// <summary>
        /// DriverName and DriverInformations return the private fields as they stand; the class
        /// offers no setter for either.
        /// </summary>
        public string DriverName => _DriverName;

        public string DriverInformations => _DriverInformations;

        public string TargetDevice => _TargetDevice;


        public string TargetDescription { get; }

        public bool InstallGrafcetEngineBusy { get; set; }

        public double InstallGrafcetEngineProgress { get; set; }

        #endregion



    }
}
