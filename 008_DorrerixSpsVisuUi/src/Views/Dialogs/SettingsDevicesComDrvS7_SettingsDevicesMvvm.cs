/*
 * Holds the settings page state for an S7 device: the device symbol and type text, the IP, MPI and
 * port addresses, slot and rack, and flags that pick the connection path. Lists offer the allowed
 * poll rates, PG addresses, highest MPI/DP addresses and NetLinkPro baud rates.
 * NetLinkProBaudrateSetting pairs one baud rate with its description text for such a list. The
 * device store data sits in a public field next to this view state.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using Dorrerix.Mvvm;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.ComDrvS7;

namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
     /// <summary>
     /// One entry in PossibleBaudRates: a numeric rate and the text shown for it.
     /// </summary>
     public class NetLinkProBaudrateSetting
    {
        #region Public properties

        public int Baudrate { get; set; }

        public string Description { get; set; }

        #endregion
    }

    public class SettingsDevicesComDrvS7Vm : DorrerixViewModelBase
    {
        /// <summary>
        /// This is a public field rather than a property, so data binding cannot target it
        /// directly.
        /// </summary>
        public ComDrvS7DeviceStoreData ComDrvS7DeviceStoreData;
        private string _deviceSymbol;
        private string _deviceTypeStr;
        private string _ipAddressPlc;
        /// <summary>
        /// MPI addresses fit in a byte, so 0 to 255.
        /// </summary>
        private byte _mpiAddressPlc;
        private byte _mpiAddressPg;
        private byte _highestMpiAddress;
        /// <summary>
        /// Port, slot and rack are ushort values, so 0 to 65535.
        /// </summary>
        private ushort _portAddressTcpIp;
        private ushort _slotNumber;
        private ushort _rackNumber;
        private bool _isS7_300_400;
        private bool _showSlotAndRackSettings;
        private bool _isSimaticNetAvailable;
        private string _simaticNetExeWithPath;
        private ICommand _simaticNetDialogCommand;

        private bool _useSimaticNet;

        private List<ushort> _possiblePollRateReadingOperandsInMs;
        private List<byte> _possiblePgAddresses;
        private List<byte> _possibleHighestMpiDpAdresses;
        private List<NetLinkProBaudrateSetting> _possibleBaudRates;
        private bool _useNetLinkPro;
        private bool _netLinkProAutoBaudIsSelected;
        private bool _isNetLinkProAvailable;
        private string _networkAdapterName;
        private string _ipAddressOfNetworkAdapterLabelStr;

        #region Public properties

        public ObservableCollection<string> NetworkAdapters { get; set; }
        public Dictionary<string, string> LanguageDictionary { get; set; }
        public string DeviceSymbol { get; set; }
        public string DeviceTypeStr { get; set; }
        public string IpAddressPlc { get; set; }

        public string NetworkAdapterName { get; set; }

        public string IpAddressOfNetworkAdapterLabelStr { get; set; }


        /// <summary>
        /// Poll rate in milliseconds as a ushort, so at most 65535 ms;
        /// PossiblePollRateReadingOperandsInMs lists the offered values.
        /// </summary>
        public ushort PollRateReadingOperandsInMs { get; set; }
        public byte MpiAddressPlc { get; set; }
        public byte MpiAddressPg { get; set; }

        public byte HighestMpiAddress { get; set; }

        public ushort PortAddressTcpIp { get; set; }

        
          public ushort SlotNumber { get; set; }
          public ushort RackNumber { get; set; }
        
        public bool IsS7300400 { get; set; }
        public bool ShowSlotAndRackSettings { get; set; }
        
        public bool UseSimaticNet { get; set; }

        public bool UseNetLinkPro { get; set; }

        public bool NetLinkProIsProfibus { get; set; }




        public bool IsSimaticNetAvailable { get; set; }

        public string SimaticNetExeWithPath { get; set; }

        /// <summary>
        /// Get-only with no initializer, so it can be assigned only in a constructor.
        /// </summary>
        public ICommand SimaticNetDialogCommand { get; }

        public List<ushort> PossiblePollRateReadingOperandsInMs { get; set; }
        public List<byte> PossiblePgAddresses { get; set; }
        public List<byte> PossibleHighestMpiDpAdresses { get; set; }
       

        public List<NetLinkProBaudrateSetting> PossibleBaudRates { get; set; }

        /// <summary>
        /// Holds the rate as a plain int, the same type as NetLinkProBaudrateSetting.Baudrate,
        /// rather than the setting object itself.
        /// </summary>
        public int SelectedBaudrateNetLinkPro { get; set; }

        /// <summary>
        /// Automatic baud selection has its own flag, kept beside SelectedBaudrateNetLinkPro.
        /// </summary>
        public bool NetLinkProAutoBaudIsSelected { get; set; }
        public bool IsNetLinkProAvailable { get; set; }

        #endregion
    }

}
