namespace Dorrerix.Grafcet.View.Device.Connectors
{
    public partial class GrafcetDeviceConnectorMqtt
    {
        // No broker code in this build: the connection is reported as not available.
        private bool _connect()
        {
            _mqtt_client_lastError = "MQTT broker not available";
            return false;
        }

        private bool _disconnect()
        {
            return false;
        }
    }
}
