namespace Dorrerix.Grafcet.View.Device {
  using System;
  using System.Threading.Tasks;
  using Business.rt;

  public interface IGrafcetDeviceConnector {
    Guid DriverId { get; }
    GrafcetDimensions Limits { get; set; }
    GrafcetEngineStatusStruct EngineStatus { get; }
    GrafcetDeviceIoSettings Io { get; set; }
    /// <summary>
    /// When this differs from the little-endian host order, multi-byte values exchanged with the
    /// device need their bytes swapped.
    /// </summary>
    bool IsBigEndian { get; }
    string NameOfConnectedDevice { get; set; }
    string ConnectorSettings { get; set; }
    string DriverName { get; }
    string DriverInformations { get; }
    string TargetDevice { get; }
    string TargetDescription { get; }
    bool IsEngineInstalled(out string missingComponents);

    /// <summary>
    /// Each length parameter pairs by position with an out array in the same order: di, do, ai, ao,
    /// dataBool, dataAnalog, stepVars.
    /// </summary>
    bool ReadSymbols(int diLenght, int doLenght, int aiLenght, int aoLenght, int dataBoolLenght, int dataAnalogLenght, int stepVarsLenght,
      out byte[] diBytes, out byte[] doBytes, out byte[] aiBytes, out byte[] aoBytes, out byte[] dataBoolBytes, out byte[] dataAnalogBytes, out byte[] stepVarBytes);

    bool Connect();
    bool DisConnect();
    bool DeviceSettingsDialog(string currentSettings, out string newSettings, ref string newName);
    bool ReadSettingsBlock(out byte[] settingsBlock);

    Task<bool> WriteGrafcetIntoDevice(GrafcetStepStruct[] newDataSteps, GrafcetTransitionStruct[] newDataTransitions, GrafcetActionStruct[] newDataActions,
      ushort[] interpreterCommands, ushort[] initSteps, DateTime grafcetTimestamp, DateTime interpreterDataTimestamp);

    bool UpdateEngineStatusStruct();
    bool ReadMonitoringInfo(out byte[] monitoringData);
    bool SetInitFlag();
    bool SetGrafcetRunState(bool run);
    bool ClearGrafcet();
    bool EnableDisableMonitoring(bool enable);
    /// <summary>
    /// Arguments are value, bit size, byte address and bit address. For example, bit 3 of byte 10
    /// is ByteAddr 10 with BitAddr 3.
    /// </summary>
    bool WriteSymbolValue(uint ValueofNewData, int BitSizeOfValue, int ByteAddr, int BitAddr);
    Task<bool> InstallGrafcetEngineAsync(object grafcetEngine);
    bool InstallGrafcetEngineBusy { get; set; }
    double InstallGrafcetEngineProgress { get; set; }
  }
}
