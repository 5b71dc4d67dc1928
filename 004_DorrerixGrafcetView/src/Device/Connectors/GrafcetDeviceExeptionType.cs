/*
 * Enumerates the error codes of a device connection, the supported serial boards and the S7
 * controller models.
 */
namespace Dorrerix.Grafcet.View.Device.Connectors {
  public enum GrafcetDeviceExeptionType {
    /// <summary>
    /// NoError is 0, so a default-initialized value of this enum means no error.
    /// </summary>
    NoError = 0,
    InvalidConnectionSettings = 1,
    DeviceSecuritySettingsWrong = 2,
    DeviceIsNotPresent = 3,
    DeviceIsNotReady = 4,
    DeviceErrorOpen = 5,
    DeviceErrorDisconnect = 6,
    DeviceErrorClose = 7,
    DeviceErrorConnect = 8,
    DeviceConnectionLost = 9,
    DeviceCommunicationIssue = 10,
    DeviceWrongParameter = 11,
    DeviceIsDamaged = 12,
    DeviceOtherProblem = 13,
    DeviceDriverInstanceException = 14,
    DeviceCheckDeviceException = 15,
    InvalidSignalAddress = 16,
    OpenDevice = 17,
    ConnectDevice = 18,
    ComDrvS7 = 19,
  }

  public enum Rs232Device {
    ArduinoDue = 0,
    ArduinoMega = 1,
  }

  /// <summary>
  /// This list orders the models 1200, 1500, 300, 400, while DeviceFactory lists 1500 first, so the
  /// two cannot be matched by position.
  /// </summary>
  public enum S7Plc {
    S7_1200 = 0,
    S7_1500 = 1,
    S7_300 = 2,
    S7_400 = 3,
  }
}
