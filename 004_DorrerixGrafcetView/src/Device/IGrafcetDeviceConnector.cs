/*
 * Defines the contract between the Grafcet view and a device connector. It covers identity and
 * description properties, I/O and limit settings, and operations to connect, read symbols and
 * monitoring data, download a Grafcet with its interpreter code, switch the run state and install
 * the engine.
 */
namespace Dorrerix.Grafcet.View.Device {
  using System;
  using System.Threading.Tasks;
  using Business.rt;

  public interface IGrafcetDeviceConnector {
    /// <summary>
    /// The properties up to TargetDescription have no default body, so each connector must
    /// implement them.
    /// </summary>
    Guid DriverId { get; }
    GrafcetDimensions Limits { get; set; }
    GrafcetEngineStatusStruct EngineStatus { get; }
    GrafcetDeviceIoSettings Io { get; set; }
    /// <summary>
    /// Reports the byte order the device uses for multi-byte values.
    /// </summary>
    bool IsBigEndian { get; }
    string NameOfConnectedDevice { get; set; }
    string ConnectorSettings { get; set; }
    string DriverName { get; }
    string DriverInformations { get; }
    string TargetDevice { get; }
    string TargetDescription { get; }
    // No connector of this build holds device code: each method below defaults to "device not
    // available" (false, no data) for every connector that does not implement it.
    bool IsEngineInstalled(out string missingComponents) { missingComponents = DriverName + ": device not available"; return false; }

    /// <summary>
    /// Takes one length per area and returns one array per area in the same order, from diLenght to
    /// diBytes through stepVarsLenght to stepVarBytes.
    /// </summary>
    bool ReadSymbols(int diLenght, int doLenght, int aiLenght, int aoLenght, int dataBoolLenght, int dataAnalogLenght, int stepVarsLenght,
      out byte[] diBytes, out byte[] doBytes, out byte[] aiBytes, out byte[] aoBytes, out byte[] dataBoolBytes, out byte[] dataAnalogBytes, out byte[] stepVarBytes) {
      // The chained assignment sets all seven out arrays to null, because C# requires every out
      // parameter to be assigned before the method returns.
      diBytes = doBytes = aiBytes = aoBytes = dataBoolBytes = dataAnalogBytes = stepVarBytes = null;
      return false;
    }

    bool Connect() => false;
    bool DisConnect() => false;
    /// <summary>
    /// By default the current settings come back unchanged as newSettings, and newName stays as
    /// passed in.
    /// </summary>
    bool DeviceSettingsDialog(string currentSettings, out string newSettings, ref string newName) { newSettings = currentSettings; return false; }
    bool ReadSettingsBlock(out byte[] settingsBlock) { settingsBlock = null; return false; }

    /// <summary>
    /// Receives the new step, transition and action tables, the interpreter command words, the
    /// initial steps and two timestamps; the default completes at once with false and sends
    /// nothing.
    /// </summary>
    Task<bool> WriteGrafcetIntoDevice(GrafcetStepStruct[] newDataSteps, GrafcetTransitionStruct[] newDataTransitions, GrafcetActionStruct[] newDataActions,
      ushort[] interpreterCommands, ushort[] initSteps, DateTime grafcetTimestamp, DateTime interpreterDataTimestamp) => Task.FromResult(false);

    bool UpdateEngineStatusStruct() => false;
    bool ReadMonitoringInfo(out byte[] monitoringData) { monitoringData = null; return false; }
    bool SetInitFlag() => false;
    bool SetGrafcetRunState(bool run) => false;
    bool ClearGrafcet() => false;
    bool EnableDisableMonitoring(bool enable) => false;
    /// <summary>
    /// The default returns false and writes no value.
    /// </summary>
    bool WriteSymbolValue(uint ValueofNewData, int BitSizeOfValue, int ByteAddr, int BitAddr) => false;
    /// <summary>
    /// The engine parameter is typed as object, so any engine package can be passed; the default
    /// ignores it.
    /// </summary>
    Task<bool> InstallGrafcetEngineAsync(object grafcetEngine) => Task.FromResult(false);
    /// <summary>
    /// Unlike the methods above, these two properties have no default body, so every implementing
    /// class must provide them.
    /// </summary>
    bool InstallGrafcetEngineBusy { get; set; }
    double InstallGrafcetEngineProgress { get; set; }
  }
}
