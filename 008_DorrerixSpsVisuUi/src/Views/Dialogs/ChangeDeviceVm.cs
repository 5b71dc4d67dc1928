/*
 * Plain state holder for a dialog that chooses a source and a destination device. The device items
 * and both string lists are filled from outside, and the two Selected...Str properties hold the
 * chosen entries. Each property only reads or writes its field, with no checks and no change
 * notification in the setters.
 */
using System.Collections.Generic;

using Dorrerix.Mvvm;
using Dorrerix.SpsVisu.Core.Model;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim12001500;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using Dorrerix.SpsVisu.Ui.Views.Dialogs;
using Dorrerix.SpsVisu.Ui.Views.SymbolTable;
using Microsoft.Win32;


namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    public class ChangeDeviceVm : DorrerixViewModelBase
    {
        private List<PlcDeviceItem> _plcDeviceItems;
        private List<string> _destDeviceList;
        private List<string> _sourceDeviceList;
        /// <summary>
        /// Null until set. Nothing here ties it to an entry of SourceDeviceList, and the same holds
        /// for the destination pair.
        /// </summary>
        private string _selectedSourceDeviceStr;
        private string _selectedDestDeviceStr;

        public Dictionary<string, string> LanguageDictionary
        {
            get;
            set;
        }
        
        public List<PlcDeviceItem> PlcDeviceItems
        {
            get { return _plcDeviceItems; }
            set { _plcDeviceItems = value; }
        }

        public List<string> DestDeviceList
        {
            get { return _destDeviceList; }
            set { _destDeviceList = value; }
        }

        public List<string> SourceDeviceList
        {
            get { return _sourceDeviceList; }
            set { _sourceDeviceList = value; }
        }

        public string SelectedSourceDeviceStr
        {
            get { return _selectedSourceDeviceStr; }
            set { _selectedSourceDeviceStr = value; }
        }

        public string SelectedDestDeviceStr
        {
            get { return _selectedDestDeviceStr; }
            set { _selectedDestDeviceStr = value; }
        }
    }
}
