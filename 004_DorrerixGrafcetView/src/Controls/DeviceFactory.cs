/*
 * Defines the identifier strings that select a device driver model.
 */
namespace Dorrerix.Grafcet.View.Controls {
  /// <summary>
  ///   Ids of the driver models.
  /// </summary>
  public static class DeviceFactory {
    public const string DeviceIdS71500 = "SIEMENS S7-1500";
    public const string DeviceIdS71200 = "SIEMENS S7-1200";
    public const string DeviceIdS7300 = "SIEMENS S7-300";
    public const string DeviceIdS7400 = "SIEMENS S7-400";
    public const string DeviceIdSimulator = "GRAFCET Simulator";
    public const string DeviceIdArduinoDue = "ARDUINO DUE";
    public const string DeviceIdMqtt = "Grafcet-Engine MQTT";
    /// <summary>
    /// Unlike the other constants, this name has no DeviceId prefix; it holds the OPC/UA device id.
    /// </summary>
    public const string DeviceCodesys = "OPC/UA Device";
  }
}
