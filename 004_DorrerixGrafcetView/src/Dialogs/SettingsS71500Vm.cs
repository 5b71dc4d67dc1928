/*
 * Models the settings of an S7 PLC connection and the view model that edits them. BaudrateSetting
 * pairs a numeric rate with a description for a selectable list. DeviceSettingsS7Plc holds the
 * adapter and IP address, the GrafcetDeviceIoSettings layout, and the PG, MpiDp and highest
 * addresses as bytes. It also holds bus options, rack and slot numbers, and an event for MpiDp
 * changes. SettingsS71500Vm holds the GrafcetDeviceConnectorS7Plc being configured, together with
 * arrays of possible addresses, a list of possible baud rates, network adapter data and flags for
 * which settings to show.
 */
namespace Dorrerix.Grafcet.View.Dialogs
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Net.NetworkInformation;
    using System.Windows.Input;
    using System.Windows.Threading;

    using Dorrerix.Grafcet.View.Device;
    using Dorrerix.Grafcet.View.Device.Connectors;
    using Dorrerix.Grafcet.View.Internet;
    using Dorrerix.Grafcet.View.Mvvm;
    using Dorrerix.Mvvm;
    using Dorrerix.Utils;

    public class BaudrateSetting
    {
        #region Fields

        private int _baudrate;

        private string _description;

        #endregion

        #region Public Properties

        /// <summary>
        /// Baudrate is an int and Description a string, and the two are not tied together, so a
        /// list of these needs both filled.
        /// </summary>
        public int Baudrate { get; set; }

        public string Description { get; set; }

        #endregion
    }

    public class DeviceSettingsS7Plc : DorrerixModelBase
    {
        #region Fields

        private string _networkAdapter;

        private string _ipAddress;

        private GrafcetDeviceIoSettings _ioSettings;

        private byte _pgAddress;

        private byte _mpiDpAddress;

        private byte _highestAddress;

        private bool _useNetlinkPro;

        private bool _useSimaticNet;

        private int _baudrate;

        private bool _isProfibus;

        private bool _isAutoBaud;

        private int _slotNr;

        private int _rackNr;

        #endregion

        #region Delegates

        /// <summary>
        /// Handlers get only the source object, so they read the new MpiDp value from that object
        /// rather than from the event.
        /// </summary>
        public delegate void MpiDpChangeEventHandler(object source);

        #endregion

        #region Public Events

        public event MpiDpChangeEventHandler OnMpiDpChangeEvent;

        #endregion

        #region Public Properties

        public GrafcetDeviceIoSettings IoSettings { get; set; }

        public string IpAddress { get; set; }

        public string NetworkAdapter { get; set; }

        /// <summary>
        /// PgAddress, MpiDpAddress and HighestAddress are bytes, so each is limited to the range 0
        /// to 255.
        /// </summary>
        public byte PgAddress { get; set; }

        public byte MpiDpAddress { get; set; }

        public int Baudrate { get; set; }

        public int RackNr { get; set; }

        public int SlotNr { get; set; }

        /// <summary>
        /// IsProfibus, IsAutoBaud, UseNetlinkPro and UseSimaticNet are independent bools, and
        /// nothing here stops more than one of them from being true.
        /// </summary>
        public bool IsProfibus { get; set; }

        public byte HighestAddress { get; set; }

        public bool IsAutoBaud { get; set; }

        public bool UseNetlinkPro { get; set; }

        public bool UseSimaticNet { get; set; }

        #endregion
    }

    public class SettingsS71500Vm : DorrerixViewModelBase
    {
        #region Fields

        private GrafcetDeviceConnectorS7Plc _connector1500;

        private string _nameOfSetting;

        private string _simaticNetExe;

        private bool _isSimaticNetAvailable;

        private string _progressGrafcetEngineInstallation;

        private ICommand _simaticNetDialogCommand;

        private ICommand _downloadGrafcetEngineCommand;

        private int[] _possibleMpiDpAddresses;

        private byte[] _possiblePgAddresses;

        private byte[] _possibleHighestMpiDpAddresses;

        private List<BaudrateSetting> _possibleBaudRates;

        private bool _isS7300400;

        private bool _showSlotAndRackSettings;

        private string _ipOfAdapter;

        private string _selectedAdapter;

        private ObservableCollection<string> _networkadapterArray;

        #endregion

        #region Public Properties

        public LanguageManager L { get; }

        public string NameOfSetting { get; set; }

        public GrafcetDeviceConnectorS7Plc Connector1500 { get; set; }

        public bool IsSimaticNetAvailable { get; set; }

        public ObservableCollection<string> NetworkadapterArray { get; set; }

        public string IpOfAdapter { get; set; }

        public string SelectedAdapter { get; set; }

        public string SimaticNetExe { get; set; }

        /// <summary>
        /// PossibleMpiDpAddresses is int[] while DeviceSettingsS7Plc.MpiDpAddress is a byte, so a
        /// chosen entry needs a cast to byte. Under an unchecked cast a value above 255 wraps; for
        /// example, 256 becomes 0.
        /// </summary>
        public int[] PossibleMpiDpAddresses { get; set; }

        public byte[] PossiblePgAddresses { get; set; }

        /// <summary>
        /// The property is spelled PossibleHighestMpiDPAdresses, unlike the field
        /// _possibleHighestMpiDpAddresses, and bindings must use this exact spelling.
        /// </summary>
        public byte[] PossibleHighestMpiDPAdresses { get; set; }

        public List<BaudrateSetting> PossibleBaudRates { get; set; }

        public ICommand SimaticNetDialogCommand { get; }

        public ICommand DownloadGrafcetEngineCommand { get; }

        public string ProgressGrafcetEngineInstallation { get; set; }

        /// <summary>
        /// IsS7300400 and ShowSlotAndRackSettings are separate flags, and setting one does not
        /// change the other here.
        /// </summary>
        public bool IsS7300400 { get; set; }

        public bool ShowSlotAndRackSettings { get; set; }

        #endregion
    }
}
