/*
 * Defines the stored settings and the connector for an S7 PLC target: XmlSettingsS7Plc pairs the
 * generic I/O settings with DeviceSettingsS7Plc, and GrafcetDeviceConnectorS7Plc implements
 * IGrafcetDeviceConnector with field-backed properties while exposing a ComDrvS7Connector that
 * carries the data block numbers and PLC type.
 */
using System;
using Dorrerix.Grafcet.View.Business.rt;
using Dorrerix.Grafcet.View.Dialogs;
using Dorrerix.Grafcet.View.Mvvm;

namespace Dorrerix.Grafcet.View.Device.Connectors
{
    [Serializable]
    public class XmlSettingsS7Plc
    {
        public GrafcetDeviceIoSettings IoSettings { get; set; }
        public DeviceSettingsS7Plc SettingsS7Plc { get; set; }
    }



    public class GrafcetDeviceConnectorS7Plc :
        GrafcetModelBase,
        IGrafcetDeviceConnector
    {
        /// <summary>
        /// Readonly, so the connector object cannot be swapped after construction, though its own
        /// settable members, such as the data block numbers, can still change.
        /// </summary>
        public readonly ComDrvS7Connector ComDrvS7;

        #region private Data
        private GrafcetEngineStatusStruct _EngineStatus;


        private bool _IsBigEndian;

        private double _instl_progress; //0..1
        private GrafcetDeviceIoSettings _Io;



        private GrafcetDimensions _Limits;


        private string _TargetDevice;

        private DeviceSettingsS7Plc _ConnectionSettingsS7Plc;

        #endregion


        #region IGrafcetDeviceConnector


        private string _DriverName;
        private string _DriverInformations;


        public DeviceSettingsS7Plc ConnectionSettingsS7Plc
        {
            get { return _ConnectionSettingsS7Plc; }
            set { _ConnectionSettingsS7Plc = value; }
        }

        /// <summary>
        /// Eine beliebige eindeutige Driver ID
        /// </summary>
        public System.Guid DriverId
        {
            get
            {
                // Parsed anew on each read, always to the same fixed value.
                return new System.Guid("{AB80F87E-A189-47BB-9668-BA3F1C6C6ACE}");
            }
        }

        /// <summary>
        /// Reports this class's _IsBigEndian field; ComDrvS7Connector keeps its own separate
        /// _IsBigEndian field.
        /// </summary>
        public bool IsBigEndian => _IsBigEndian;



        public GrafcetDimensions Limits
        {
            get { return _Limits; }
            set { _Limits = value; }
        }


        /// <summary>
        /// Settable, so callers may replace the engine status.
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

        public string DriverName => _DriverName;

        public string DriverInformations => _DriverInformations;

        public string TargetDevice => _TargetDevice;


        public string TargetDescription { get; }

        public bool InstallGrafcetEngineBusy { get; set; }

        public double InstallGrafcetEngineProgress { get; set; }

        #endregion
    }
}
