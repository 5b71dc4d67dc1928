/*
 * Event data carrying one error message string, null unless set.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim300
{
    public class PlcSim300ErrorEventArgs : EventArgs
    {
        public string ErrorStr;
    }
}
