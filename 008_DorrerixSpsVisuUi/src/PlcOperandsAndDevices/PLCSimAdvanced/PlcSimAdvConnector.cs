/*
 * Holds the state of one link through a DorrerixPlcSimAdvEasy wrapper, which is created with the
 * connector, together with the device it serves, a timeout that starts at 0, an abort flag and
 * IsConnected, which starts false.
 */
using Dorrerix.SpsVisu.Ui.Properties;
using DorrerixPlcSimAdvEasyWrapper;


namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PLCSimAdvanced
{
    public class PlcSimAdvConnector
    { 
        private readonly DorrerixPlcSimAdvEasy _plcSimAdv = new DorrerixPlcSimAdvEasy();

        private PlcSimAdvDeviceClass _plcSimAdvDevice;
        private int _timeoutMillisecondsPlcSimAdvInterface = 0;

        private bool _connectAbort = false;

        public bool IsConnected { get; set; } = false;
    }
}
