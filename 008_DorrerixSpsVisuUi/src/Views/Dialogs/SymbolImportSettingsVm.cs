/*
 * Holds the options of a symbol import: the file and the device, which operand types the device
 * allows and which are chosen, and a possible flag and a selected flag for each of inputs, outputs
 * and flags.
 */
using System.Collections.Generic;
using Dorrerix.Mvvm;
using Dorrerix.SpsVisu.Core.Model;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;

namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    public class SymbolImportSettingsVm : DorrerixViewModelBase
    {
        #region Public properties

        public Dictionary<string, string> LanguageDictionary { get; set; }
        public string DeviceStr { get; set; }
        public string SelectedFileWithPath { get; set; }

        public SimDeviceTypes UsedSimDeviceType { get; set; }

        public List<PlcOperandTypes> PossiblePlcOperandTypesOfDevice { get; set; }
        public List<PlcOperandTypes> SelectedPlcOperandTypes { get; set; }

        public bool InputsArePossible { get; set; }
        public bool OutputsArePossible { get; set; }
        public bool FlagsArePossible { get; set; }

        public bool InputsAreSelected { get; set; }
        public bool OutputsAreSelected { get; set; }
        public bool FlagsAreSelected { get; set; }

        #endregion
    }

}
