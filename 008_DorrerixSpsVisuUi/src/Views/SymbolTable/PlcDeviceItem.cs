/*
 * Serializable pairing of a device display string with its PlcDeviceBase object. Serializing the
 * item also walks into the referenced device, so that object's type must be serializable too
 * unless the reference is null.
 */
using System;

using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim12001500;
using System.Runtime.Serialization.Formatters.Binary;

namespace Dorrerix.SpsVisu.Ui.Views.SymbolTable
{
    [Serializable()]
    public class PlcDeviceItem
    {
        private string _deviceString;
        private PlcDeviceBase _plcDeviceBase;
        
        public string DeviceString
        {
            get { return _deviceString; }
            set { _deviceString = value; }
        }

        /// <summary>
        /// The device should NOT be cloned!
        /// </summary>
        public PlcDeviceBase PlcDeviceBase
        {
            get { return _plcDeviceBase; }
            set { _plcDeviceBase = value; }
        }
    }
}
