/*
 * Event data carrying one error message string, null unless set.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PLCSimAdvanced
{
    public class PlcSimAdvErrorEventArgs : EventArgs
    {
        public string ErrorStr;
    }
}
