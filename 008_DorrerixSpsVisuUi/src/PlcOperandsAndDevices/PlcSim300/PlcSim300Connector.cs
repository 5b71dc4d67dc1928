/*
 * Connection state for an S7ProSim object: the simulator handle, the device it serves, an abort
 * flag and IsConnected, which starts false.
 */
using S7PROSIMLib;
using Dorrerix.SpsVisu.Ui.Properties;


namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim300
{
    public class PlcSim300Connector
    {
        private S7ProSim _plcSim300;
        private PlcSim300DeviceClass _plcSim300Device;

        private bool _connectAbort = false;

        public bool IsConnected { get; set; } = false;

    }
}
