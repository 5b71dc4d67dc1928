/*
 * Message aimed at a Grafcet device. It mixes request flags (get settings, download, delete, run,
 * stop, monitoring on or off, disconnect), simulator and IO settings, data for a new value, pin
 * settings and status fields such as Result, IsConnected, IsInRunMode and two timestamps.
 */
using System;
using Dorrerix.Grafcet.View.Device;
using Dorrerix.Grafcet.View.Dialogs;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Utils;

namespace Dorrerix.Grafcet.View.Message
{
  public class MessageToGrafcetDevice
  {
    // Input
    public int SetWriteProgress { get; set; }
    public bool GetArduinoDueSettings { get; set; }
    public DeviceSettingsRs232Device DeviceSettingsRs232 { get; set; }
    public bool GetPinSettings { get; set; }
    public bool GetDefaultAnalogDataTyp { get; set; }
    public bool GetOnlineTimestamps { get; set; }
    public bool DownloadGrafcet { get; set; }
    public bool DeleteGrafcet { get; set; }
    public bool Result { get; set; }
    /// <summary>
    /// This is nullable: null means no timestamp is present, which is distinct from any real
    /// DateTime.
    /// </summary>
    public DateTime? DtGrafcetStructure { get; set; }
    public DateTime? DtInterpreterData { get; set; }
    public bool IsSimulator { get; set; }
    public bool IsConnected { get; set; }
    public bool IsInRunMode { get; set; }
    public bool SetMonitoringOff { get; set; }
    /// <summary>
    /// SetMonitoringOn and SetMonitoringOff are separate flags, and nothing here stops both from
    /// being set at once.
    /// </summary>
    public bool SetMonitoringOn { get; set; }
    public bool Disconnect { get; set; }
    public bool RunGrafcetEngine { get; set; }
    public bool StopGrafcetEngine { get; set; }
    public bool GetIoSettings { get; set; }
    public GrafcetDeviceIoSettings IoSettings { get; set; }
    public GrafcetDimensions CurrentGrafcetDimensions { get; set; }
    public bool CheckDeviceLimitations { get; set; }
    public bool ShowDeviceLimitationsDialog { get; set; }
    public bool ShowDeviceLimitationsDialogWhenError { get; set; }
    public bool SetSimulatorIoSetting { get; set; }
    /// <summary>
    /// These five properties form a group for new data: a bit size, an Any64 value, a flag, and a
    /// byte and bit address. Nothing here checks the size or the address ranges.
    /// </summary>
    public int BitSizeOfValue { get; set; }
    public Any64 ValueofNewData { get; set; }
    public bool NewDataValue { get; set; }
    public int ByteAddr { get; set; }
    public int BitAddr { get; set; }
    public SymbolItem SymbolItem { get; set; }
    public bool GetIoSettingsOfSimulator { get; set; }  
    public bool SetDefaultSimulatorIoSettings { get; set; }
    public SymbolDataType DefaultAnalogDataTyp { get; set; }  
    public PinConfiguration PinSettings { get; set; }
  }
}
