/*
 * Holds the GrafcetDeviceConnectorMqtt being configured, a name for the setting and the
 * LanguageManager exposed as L.
 */
namespace Dorrerix.Grafcet.View.Dialogs
{
    using Dorrerix.Grafcet.View.Device;
    using Dorrerix.Grafcet.View.Device.Connectors;
    using Dorrerix.Grafcet.View.Internet;
    using Dorrerix.Grafcet.View.Mvvm;
    using Dorrerix.Mvvm;
    using Dorrerix.Utils;

    using ICommand = System.Windows.Input.ICommand;

    public class SettingsMqttDeviceVm : DorrerixViewModelBase
    {
        #region Fields

        private GrafcetDeviceConnectorMqtt _connectorMqtt;

        private string _nameOfSetting;

        #endregion

        #region Public Properties

        public LanguageManager L { get; }

        public string NameOfSetting { get; set; }

        public GrafcetDeviceConnectorMqtt ConnectorMqtt { get; set; }

        #endregion
    }
}
