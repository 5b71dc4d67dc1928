/*
 * Backs the Codesys device settings view. It holds the GrafcetDeviceConnectorCodesys being
 * configured, a setting name, the list of network adapter names, the selected adapter and its IP,
 * a progress-icon flag and one ButtonCommand. View is a public field referencing the
 * SettingsCodesysDevice shown for this model.
 */
namespace Dorrerix.Grafcet.View.Dialogs
{
    using System.Collections.ObjectModel;
    using System.Net.NetworkInformation;
    using System.Windows.Input;

    using Dorrerix.Grafcet.View.Device;
    using Dorrerix.Grafcet.View.Device.Connectors;
    using Dorrerix.Grafcet.View.Internet;
    using Dorrerix.Grafcet.View.Mvvm;
    using Dorrerix.Mvvm;
    using Dorrerix.Utils;

    public class SettingsCodesysVm : DorrerixViewModelBase
    {
        #region Fields
        public SettingsCodesysDevice View;

        private GrafcetDeviceConnectorCodesys _connectorCodesys;

        private string _nameOfSetting;

        private string _ipOfAdapter;

        private string _selectedAdapter;

        private bool _showCircularProgressIcon;

        /// <summary>
        /// ObservableCollection reports adds and removes to bound lists. Replacing the whole
        /// collection through the setter is a different change, and those list notifications do not
        /// cover it.
        /// </summary>
        private ObservableCollection<string> _networkadapterArray;

        private ICommand _buttonCommand;

        #endregion

        #region Public Properties

        public LanguageManager L { get; }

        public bool ShowCircularProgressIcon { get; set; }

        public string NameOfSetting { get; set; }

        public GrafcetDeviceConnectorCodesys ConnectorCodesys { get; set; }

        public ObservableCollection<string> NetworkadapterArray { get; set; }

        public string IpOfAdapter { get; set; }

        public string SelectedAdapter { get; set; }

        /// <summary>
        /// Get-only, so the command instance can come only from a constructor or initializer.
        /// </summary>
        public ICommand ButtonCommand { get; }

        #endregion
    }
}
