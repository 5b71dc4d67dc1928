/*
 * Holds the choices of a dialog that picks which sim device type to run with: UsedSimDeviceType, a
 * list of PlcSimAdvancedDevices with one selected entry, a default device symbol and two flags. No
 * setter checks its value or updates another property. SelectedPlcSimAdvancedDevice is not matched
 * against PlcSimAdvancedDevices, and PlcSimAdvancedDeviceIsPossible does not block any other
 * property.
 */
using System.Collections.Generic;

using Dorrerix.Mvvm;
using Dorrerix.SpsVisu.Core.Model;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim12001500;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using Dorrerix.SpsVisu.Ui.Views.SymbolTable;
using Microsoft.Win32;


namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    public class RunWithSettingsVm : DorrerixViewModelBase
    {
        /// <summary>
        /// Written as Core.Model.SimDeviceTypes, which the enclosing Dorrerix.SpsVisu namespace
        /// resolves to the same type the using directive imports. It holds the enum's zero value
        /// until set.
        /// </summary>
        private Core.Model.SimDeviceTypes _usedSimDeviceType;
        private List<string> _plcSimAdvancedDevices;
        private string _selectedPlcSimAdvancedDevice;
        private string _defaultSimDeviceSymbolIfPlcSimAdvanced;
        /// <summary>
        /// Both flags start false until the caller sets them.
        /// </summary>
        private bool _plcSimAdvancedDeviceIsPossible;
        private bool _isExternDeviceUsed;

        public Dictionary<string, string> LanguageDictionary
        {
            get;
            set;
        }
        
        public Core.Model.SimDeviceTypes UsedSimDeviceType
        {
            get { return _usedSimDeviceType; }
            set { _usedSimDeviceType = value; }
        }            

        public List<string> PlcSimAdvancedDevices
        {
            get { return _plcSimAdvancedDevices; }
            set { _plcSimAdvancedDevices = value; }
        }

        public string SelectedPlcSimAdvancedDevice
        {
            get { return _selectedPlcSimAdvancedDevice; }
            set { _selectedPlcSimAdvancedDevice = value; }
        }

        public string DefaultSimDeviceSymbolIfPlcSimAdvanced
        {
            get { return _defaultSimDeviceSymbolIfPlcSimAdvanced; }
            set { _defaultSimDeviceSymbolIfPlcSimAdvanced = value; }
        }            
                
        public bool PlcSimAdvancedDeviceIsPossible
        {
            get { return _plcSimAdvancedDeviceIsPossible; }
            set { _plcSimAdvancedDeviceIsPossible = value; }
        }

        public bool IsExternDeviceUsed
        {
            get { return _isExternDeviceUsed; }
            set { _isExternDeviceUsed = value; }
        }
    }
}
