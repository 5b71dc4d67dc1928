/*
 * Describes how an RS232-connected device is configured and saved. XmlSettingsRs232Device bundles
 * the I/O address layout (GrafcetDeviceIoSettings) with the port settings
 * (DeviceSettingsRs232Device, a COM port name plus a PinConfiguration) into one object for XML.
 * SettingsRs232DeviceVm holds the GrafcetDeviceConnectorRs232 being edited, the COM port names and
 * the selected one, and two commands. It also holds the progress, busy flag and log text of a
 * Grafcet engine installation.
 */
namespace Dorrerix.Grafcet.View.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Input;
    using System.Windows.Threading;
    using System.Xml.Serialization;

    using Dorrerix.Grafcet.View.Device;
    using Dorrerix.Grafcet.View.Device.Connectors;
    using Dorrerix.Grafcet.View.Internet;
    using Dorrerix.Grafcet.View.Mvvm;
    using Dorrerix.Mvvm;
    using Dorrerix.Utils;

    /// <summary>
    /// XmlSerializer writes public read/write properties, so IoSettings and SettingsRs232Device are
    /// what ends up in the XML rather than the private fields. The Serializable attribute is for
    /// other serializers and is not needed by XmlSerializer.
    /// </summary>
    [Serializable]
    public class XmlSettingsRs232Device
    {
        #region Fields

        private GrafcetDeviceIoSettings _ioSettings;

        private DeviceSettingsRs232Device _settingsRs232Device;

        #endregion

        #region Public Properties

        public GrafcetDeviceIoSettings IoSettings { get; set; }

        public DeviceSettingsRs232Device SettingsRs232Device { get; set; }

        #endregion
    }

    public class DeviceSettingsRs232Device
    {
        #region Fields

        private string _comPort;

        private PinConfiguration _pinConfig;

        #endregion

        #region Public Properties

        /// <summary>
        /// ComPort is a free string, and nothing here checks it against the names in ComPortList.
        /// </summary>
        public string ComPort { get; set; }

        public PinConfiguration PinConfig { get; set; }

        #endregion
    }

    public class SettingsRs232DeviceVm : DorrerixViewModelBase
    {
        #region Fields

        private GrafcetDeviceConnectorRs232 _connectorRs232;

        private ICommand _simaticNetDialogCommand;

        private ICommand _downloadGrafcetEngineCommand;

        private string _selectedComPort;

        private string _nameOfSetting;

        private List<string> _comPortList;

        private string _progressGrafcetEngineInstallation;

        private double _installGrafcetEngineProgress;

        private bool _installGrafcetEngineBusy;

        private string _installingGrafcetEngineLog;

        /// <summary>
        /// A public field, not a property, so WPF bindings cannot target it. It is reachable from
        /// code only.
        /// </summary>
        public SettingsRS232Device View;

        #endregion

        #region Public Properties

        public LanguageManager L { get; }

        /// <summary>
        /// Progress, log and busy flag are plain stored values that whatever runs the installation
        /// must update itself.
        /// </summary>
        public double InstallGrafcetEngineProgress { get; set; }

        public string InstallingGrafcetEngineLog { get; set; }

        public bool InstallGrafcetEngineBusy { get; set; }

        public string SelectedComPort { get; set; }

        public string NameOfSetting { get; set; }

        /// <summary>
        /// A List&lt;string&gt; raises no collection-change events, so items added to it in place
        /// are not seen by bindings.
        /// </summary>
        public List<string> ComPortList { get; set; }

        public GrafcetDeviceConnectorRs232 ConnectorRs232 { get; set; }

        public ICommand SimaticNetDialogCommand { get; }

        public ICommand DownloadGrafcetEngineCommand { get; }

        public string ProgressGrafcetEngineInstallation { get; set; }

        #endregion
    }
}
