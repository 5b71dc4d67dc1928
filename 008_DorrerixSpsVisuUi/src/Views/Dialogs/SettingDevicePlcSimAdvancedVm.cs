/*
 * Carries the values edited in a settings dialog for a PlcSimAdvanced device: a
 * PlcSimAdvDeviceStoreData plus a device symbol and an instance name held as separate strings.
 */
using System.Collections.Generic;

using Dorrerix.Mvvm;
using Dorrerix.SpsVisu.Core.Model;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim12001500;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PLCSimAdvanced;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using Dorrerix.SpsVisu.Ui.Views.SymbolTable;
using Microsoft.Win32;


namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    public class SettingDevicePlcSimAdvancedVm : DorrerixViewModelBase
    {
        private PlcSimAdvDeviceStoreData _plcSimAdvDeviceStoreData;
        /// <summary>
        /// This class never reads it from or writes it to PlcSimAdvDeviceStoreData. It and
        /// InstanceName stay null until a caller sets them.
        /// </summary>
        private string _deviceSymbol;
        private string _instanceName;

        /// <summary>
        /// Auto-property without an initializer, so it is null until assigned.
        /// </summary>
        public Dictionary<string, string> LanguageDictionary
        {
            get;
            set;
        }
                
        public PlcSimAdvDeviceStoreData PlcSimAdvDeviceStoreData
        {
            get { return _plcSimAdvDeviceStoreData; }
            set { _plcSimAdvDeviceStoreData = value; }
        }

        public string DeviceSymbol
        {
            get { return _deviceSymbol; }
            set { _deviceSymbol = value; }
        }

        public string InstanceName
        {
            get { return _instanceName; }
            set { _instanceName = value; }
        }                
    }
}
