// Stand-in for the M2Mqtt MQTT client library (not served by the package registry here).
// The project names only this type; no MQTT broker is reached in this build.
namespace uPLibrary.Networking.M2Mqtt
{
    /// <summary>
    /// Stand-in for the MQTT client; no broker connection is possible in this build.
    /// </summary>
    public class MqttClient
    {
    }
}
