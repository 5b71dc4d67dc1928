/*
 * Holds the connection settings edited in an OPC UA device dialog, such as address, port,
 * credentials, a variable container name, poll rate and timeout, beside a DeviceIsNew flag and an
 * OpcUaDeviceStoreData field. Nothing here checks PollRateReadingOperandsInMs against
 * PossiblePollRateReadingOperandsInMs or parses IpAddressPlc, and each setter only assigns its
 * field.
 */
using System.Collections.Generic;
using System.Linq;

using Dorrerix.Mvvm;
using Dorrerix.SpsVisu.Core.Model;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.OPCUA;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim12001500;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using Dorrerix.SpsVisu.Ui.Views.SymbolTable;
using Microsoft.Win32;


namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    public class SettingsDevicesOpcUaVm : DorrerixViewModelBase
    {
        private string _deviceSymbol;
        /// <summary>
        /// Declared as ushort, so the poll rate runs from 0 to 65535 ms. It starts at 0 until set.
        /// </summary>
        private ushort _readPollRateInMs;
        /// <summary>
        /// A ushort covers exactly the TCP port range 0 to 65535, so no out-of-range port can be
        /// stored. It is 0 until set.
        /// </summary>
        private ushort _portAddressTcpIp;
        /// <summary>
        /// Null until assigned. The setter keeps the caller's list, so the caller's later changes
        /// to it appear here.
        /// </summary>
        private List<ushort> _possiblePollRateReadingOperandsInMs;

        private Orientation _orientationSetting;
        /// <summary>
        /// Starts false, and nothing in this class reads it.
        /// </summary>
        private bool _deviceIsNew;
        private string _deviceTypeStr;
        /// <summary>
        /// Kept as text exactly as entered; no parsing or format check happens here.
        /// </summary>
        private string _ipAddressPlc;
        private string _userNameOpcUa;
        /// <summary>
        /// A ushort in milliseconds caps the timeout at 65535 ms, about 65.5 seconds.
        /// </summary>
        private ushort _timeOutInMs;
        private string _passwordOpcUa;
        /// <summary>
        /// Exposed as VariableContainerName rather than under the field's own name.
        /// </summary>
        private string _tiaVariableContainerName;

        public Dictionary<string, string> LanguageDictionary
        {
            get;
            set;
        }

        /// <summary>
        /// This setting is given from program settings. If false free change of
        /// setting to horizontal (always true, because opc ua requests data via
        /// network connection) becomes impossible.
        /// </summary>
        public Orientation OrientationSetting
        {
            get { return _orientationSetting; }
            set { _orientationSetting = value; }
        }

        /// <summary>
        /// Public field, not a property, and null until assigned.
        /// </summary>
        public OpcUaDeviceStoreData OpcUaDeviceStoreData;

        public bool DeviceIsNew
        {
            get { return _deviceIsNew; }
            set { _deviceIsNew = value; }
        }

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

        public string IpAddressPlc
        {
            get { return _ipAddressPlc; }
            set { _ipAddressPlc = value; }
        }

        public string UserNameOpcUa
        {
            get { return _userNameOpcUa; }
            set { _userNameOpcUa = value; }
        }

        public string PasswordOpcUa
        {
            get { return _passwordOpcUa; }
            set { _passwordOpcUa = value; }
        }

        public string VariableContainerName
        {
            get { return _tiaVariableContainerName; }
            set { _tiaVariableContainerName = value; }
        }

        public ushort PollRateReadingOperandsInMs
        {
            get { return _readPollRateInMs; }
            set { _readPollRateInMs = value; }
        }

        public ushort PortAddressTcpIp
        {
            get { return _portAddressTcpIp; }
            set { _portAddressTcpIp = value; }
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
