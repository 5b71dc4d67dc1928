using Dorrerix.Grafcet.View.Business.rt;
using Dorrerix.Grafcet.View.Controls;
using Dorrerix.Grafcet.View.Dialogs;
using RALSARO.ComDrvS7V6_Net;

namespace Dorrerix.Grafcet.View.Device.Connectors
{
    /// <summary>
    /// Wraps the ComDrvS7V6 driver for an S7 PLC. The data block numbers below tell where each
    /// engine table sits on the PLC.
    /// </summary>
    public class ComDrvS7Connector
    {

        #region non-Public Data

        private readonly ComDrvS7V6 _comDrvS7V6;

        private readonly IGrafcetDeviceConnector _DriverBase;


        private bool _IsBigEndian;


        private ushort _DeviceSizeByteTransitionArray;

        private ushort _DeviceSizeByteActionArray;

        private ushort _DeviceSizeByteStepArray;




        #endregion


        #region public Data


        /// <summary>
        /// Nummer des DBs in dem die Transitions stehen
        /// </summary>
        public ushort DbNrTransitions { get; set; }

        /// <summary>
        /// Nummer des DBs in dem die Actions stehen
        /// </summary>
        public ushort DbNrActions { get; set; }

        /// <summary>
        /// Nummer des DBs in dem die Steps stehen
        /// </summary>
        public ushort DbNrSteps { get; set; }



        /// <summary>
        /// Nummer des DBs in dem die Status Steps stehen
        /// </summary>
        public ushort DbNrGrafcetStatus { get; set; }


        /// <summary>
        /// Block numbers for monitoring and interpreter data, set the same way as the others.
        /// </summary>
        public ushort DbNrGrafcetMonitoring { get; set; }

        public ushort DbNrInterpreterData { get; set; }

        public string PlcOrderNumber { get; set; }

        /// <summary>
        /// mit welcher CPU wird verbunden
        /// </summary>
        public S7Plc S7PlcType;

        #endregion

    }
}
