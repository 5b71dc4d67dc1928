/*
 * Control exposing two dependency properties for binding from XAML: the device I/O settings object
 * and a flag to show PLC addresses.
 */
using Dorrerix.Grafcet.View.Device;
using Dorrerix.Grafcet.View.Mvvm;

using System.Windows;
using System.Windows.Controls;

namespace Dorrerix.Grafcet.View.Views
{
    /// <summary>
    /// Interaction logic for IoSettingsView.xaml
    /// </summary>
    public partial class IoSettingsView : GrafcetUserControl
    {
        /// <summary>
        /// Registered without metadata, so the defaults are null for IoSettings and false for
        /// ShowPlcAddresses. The wrappers only call GetValue and SetValue because bindings bypass
        /// them.
        /// </summary>
        public static readonly DependencyProperty IoSettingsProperty =
           DependencyProperty.Register("IoSettings", typeof(GrafcetDeviceIoSettings), typeof(IoSettingsView));

        public static readonly DependencyProperty ShowPlcAddressesProperty =
           DependencyProperty.Register("ShowPlcAddresses", typeof(bool), typeof(IoSettingsView));
        public bool ShowPlcAddresses { get => (bool)GetValue(ShowPlcAddressesProperty); set => SetValue(ShowPlcAddressesProperty, value); }
        public GrafcetDeviceIoSettings IoSettings { get => (GrafcetDeviceIoSettings)GetValue(IoSettingsProperty); set => SetValue(IoSettingsProperty, value); }
    }
}
