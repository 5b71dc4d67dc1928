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
    /// <summary>
    /// The poll rate and the timeout are ushort, so each is limited to 65535 ms, which is about
    /// 65.5 s.
    /// </summary>
    public class SettingsDeviceFluidSimOpcDaVm : DorrerixViewModelBase
    {
        private ushort _readPollRateInMs;
        private List<ushort> _possiblePollRateReadingOperandsInMs;
        private string _deviceSymbol;
        private string _deviceTypeStr;

        private string _serverClass;
        private string _deviceRootAdress;
        private ushort _timeOutInMs;

        public Dictionary<string, string> LanguageDictionary
        {
            get;
            set;
        }

        /// <summary>
        /// If false it is possible to set a device of type FluidSimOpcDa
        /// This setting is given by the project settings if FluidSimOpcDa
        /// is accessable on this computer or via network
        /// </summary>
        public bool FluidSimNotPossible
        {
            get;
            set;
        }

        /// <summary>
        /// This is a public field, not a property, so WPF bindings cannot target it.
        /// </summary>
        public FluidSimDeviceStoreData FluidSimDeviceStoreData;

        public string DeviceSymbol
        {
            get { return _deviceSymbol; }
            set { _deviceSymbol = value; }
        }

        /// <summary>
        /// Only the type is shown. The setting can only be edited in property window.
        /// </summary>
        public string DeviceTypeStr
        {
            get { return _deviceTypeStr; }
            set { _deviceTypeStr = value; }
        }

        public string ServerClass
        {
            get { return _serverClass; }
            set { _serverClass = value; }
        }

        /// <summary>
        /// This setting can only be done in project settings
        /// </summary>
        public string ItemIdRoot
        {
            get { return _deviceRootAdress; }
            set { _deviceRootAdress = value; }
        }

        public ushort PollRateReadingOperandsInMs
        {
            get { return _readPollRateInMs; }
            set { _readPollRateInMs = value; }
        }

        public ushort TimeOutInMs
        {
            get { return _timeOutInMs; }
            set { _timeOutInMs = value; }
        }

        public List<ushort> PossiblePollRateReadingOperandsInMs
        {
            get { return _possiblePollRateReadingOperandsInMs; }
            set { _possiblePollRateReadingOperandsInMs = value; }
        }
    }
}
