namespace Dorrerix.Grafcet.View.Device.Connectors
{
    public partial class GrafcetDeviceConnectorMqtt
    {
        // No broker code in this build: the connection is reported as not available.
        private bool _connect() => false;

        private bool _disconnect() => false;
    }
}
