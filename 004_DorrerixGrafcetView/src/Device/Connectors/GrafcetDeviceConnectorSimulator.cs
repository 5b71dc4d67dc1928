/*
 * Connector for the Grafcet simulator: it implements IGrafcetDeviceConnector with a fixed driver
 * id, name and description strings, field-backed limits and I/O settings, and keeps a
 * GrafcetEngineDevice reference as private state.
 */
using Dorrerix.Grafcet.View.Business.rt;
using Dorrerix.Grafcet.View.Dialogs;
using Dorrerix.Grafcet.View.Mvvm;
using System;

namespace Dorrerix.Grafcet.View.Device.Connectors
{
    public class GrafcetDeviceConnectorSimulator :
        GrafcetModelBase,
        IGrafcetDeviceConnector
    {

        #region private Data

        private GrafcetDimensions _Limits;

        private GrafcetDeviceIoSettings _IoSettings;

        private GrafcetEngineDevice _GrafcetEngineDevice;
        private readonly GrafcetEngineStatusStruct _EngineStatus;



        private bool _IsBigEndian;
        private string _TargetDevice;

        #endregion


        #region public members

        public Guid DriverId => new Guid("{D46306C1-F490-432C-A8F0-45FF6EF9A192}");

        public bool IsBigEndian => _IsBigEndian;

        public GrafcetDimensions Limits
        {
            get { return _Limits; }
            set { _Limits = value; }
        }


        /// <summary>
        /// Get-only over a readonly field, so unlike the RS-232 and S7 connectors callers cannot
        /// assign it.
        /// </summary>
        public GrafcetEngineStatusStruct EngineStatus => _EngineStatus;

        /// <summary>
        /// Io reads and writes the field _IoSettings, not a field named _Io as in the other
        /// connectors.
        /// </summary>
        public GrafcetDeviceIoSettings Io
        {
            get { return _IoSettings; }
            set { _IoSettings = value; }
        }

        public string NameOfConnectedDevice { get; set; }

        public string ConnectorSettings { get; set; }


        public string DriverName => "Grafcet Simulator";


        public string DriverInformations => "Grafcet Simulator based on Win32 version 1.000 Release 1";

        
        

        public string TargetDevice => _TargetDevice;

        

        public string TargetDescription { get; }

        public bool InstallGrafcetEngineBusy { get; set; }
        public double InstallGrafcetEngineProgress { get; set; }


        #endregion





    }
}
