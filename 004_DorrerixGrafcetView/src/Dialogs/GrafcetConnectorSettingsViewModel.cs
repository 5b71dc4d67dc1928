/*
 * Carries a device connector together with the LanguageManager exposed as L for bindings.
 * DeviceConnector is typed by the IGrafcetDeviceConnector interface, so any connector
 * implementation can be assigned to it.
 */
namespace Dorrerix.Grafcet.View.Dialogs
{
    using System.ComponentModel;

    using Dorrerix.Grafcet.View.Device;
    using Dorrerix.Mvvm;
    using Dorrerix.Utils;

    public class GrafcetConnectorSettingsViewModel : DorrerixViewModelBase, INotifyPropertyChanged
    {
        #region Fields

        private IGrafcetDeviceConnector _deviceConnector;

        #endregion

        #region Public Properties

        public LanguageManager L { get; }

        public IGrafcetDeviceConnector DeviceConnector { get; set; }

        #endregion
    }
}
