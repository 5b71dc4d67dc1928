/*
 * Holds the choices of a symbol export dialog: a device string, a target file, the sim device
 * type, the operand types the device offers and those picked, and three Possible/Selected flag
 * pairs for inputs, outputs and flags. The operand type lists and the flag pairs are kept side by
 * side without syncing. Setting InputsAreSelected does not change SelectedPlcOperandTypes, and no
 * ...AreSelected flag is checked against its ...ArePossible flag.
 */
using System.Collections.Generic;

using Dorrerix.Mvvm;
using Dorrerix.SpsVisu.Core.Model;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.FluidSimOPCDA;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim12001500;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using Dorrerix.SpsVisu.Ui.Views.SymbolTable;
using Microsoft.Win32;


namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    public class SymbolExportSettingsVm : DorrerixViewModelBase
    {
        private string _deviceStr;
        /// <summary>
        /// Only stored; the path is not checked for existence or format here.
        /// </summary>
        private string _selectedFileWithPath;
        /// <summary>
        /// Holds the enum's zero value until set, whatever member that is.
        /// </summary>
        private SimDeviceTypes _usedSimDeviceType;
        /// <summary>
        /// Both lists are null until assigned, which differs from empty. The setters keep the
        /// caller's list instead of copying it, so later changes to that list show up here.
        /// </summary>
        private List<PlcOperandTypes> _possiblePlcOperandTypesOfDevice;
        private List<PlcOperandTypes> _selectedPlcOperandTypes;
        /// <summary>
        /// Each ...ArePossible flag and its ...AreSelected partner are separate fields, and all six
        /// start false.
        /// </summary>
        private bool _inputsArePossible;
        private bool _outputsArePossible;
        private bool _flagsArePossible;
        private bool _inputsAreSelected;
        private bool _outputsAreSelected;
        private bool _flagsAreSelected;

        public Dictionary<string, string> LanguageDictionary
        {
            get;
            set;
        }
                
        public string DeviceStr
        {
            get { return _deviceStr; }
            set { _deviceStr = value; }
        }

        public string SelectedFileWithPath
        {
            get { return _selectedFileWithPath; }
            set { _selectedFileWithPath = value; }
        }

        public SimDeviceTypes UsedSimDeviceType
        {
            get { return _usedSimDeviceType; }
            set { _usedSimDeviceType = value; }
        }

        public List<PlcOperandTypes> PossiblePlcOperandTypesOfDevice
        {
            get { return _possiblePlcOperandTypesOfDevice; }
            set { _possiblePlcOperandTypesOfDevice = value; }
        }

        public List<PlcOperandTypes> SelectedPlcOperandTypes
        {
            get { return _selectedPlcOperandTypes; }
            set { _selectedPlcOperandTypes = value; }
        }

        public bool InputsArePossible
        {
            get { return _inputsArePossible; }
            set { _inputsArePossible = value; }
        }

        public bool OutputsArePossible
        {
            get { return _outputsArePossible; }
            set { _outputsArePossible = value; }
        }

        public bool FlagsArePossible
        {
            get { return _flagsArePossible; }
            set { _flagsArePossible = value; }
        }

        public bool InputsAreSelected
        {
            get { return _inputsAreSelected; }
            set { _inputsAreSelected = value; }
        }

        public bool OutputsAreSelected
        {
            get { return _outputsAreSelected; }
            set { _outputsAreSelected = value; }
        }

        public bool FlagsAreSelected
        {
            get { return _flagsAreSelected; }
            set { _flagsAreSelected = value; }
        }                
    }
}
