/*
 * Carries a language dictionary and an info text for a device connection dialog. Both are set from
 * outside, and the setter of DevicesInfoText only stores the value, so the text starts as null.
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
    public class ConnectToDevicesVm : DorrerixViewModelBase
    {
        private string _devicesInfoText;

        public Dictionary<string, string> LanguageDictionary
        {
            get;
            set;
        }

        public string DevicesInfoText
        {
            get { return _devicesInfoText; }
            set { _devicesInfoText = value; }
        }
    }
}
