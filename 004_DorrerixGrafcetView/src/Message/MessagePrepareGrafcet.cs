/*
 * Request-and-result message for preparing a Grafcet. The input flags choose checking and building
 * steps. The result part returns status flags, dirty state, byte order, the built step, transition
 * and action arrays, interpreter data, IO settings and a timer-symbol flag.
 */
using Dorrerix.Grafcet.View.Business.rt;
using Dorrerix.Grafcet.View.Device;
using Dorrerix.Grafcet.View.Model;

namespace Dorrerix.Grafcet.View.Message
{
  public class MessagePrepareGrafcet
  {
    // Input
    public bool CheckGrafcet { get; set; }
    public bool BuildGrafcetArraysAsync { get; set; }
    public bool BuildInterpreterArray { get; set; }

    // Result
    public bool IsGrafcetOk { get; set; }
    public bool IsBuildOk { get; set; }
    public GrafcetDirty GrafcetDirtyState { get; set; }
    public bool IsBigEndian { get; set; }
    public bool GrafcetAlreadyBuilt { get; set; }
    public bool BuildGrafcetArraysAsyncComplete { get; set; }
    /// <summary>
    /// These are plain public fields, not properties. Setting them raises no notification, and
    /// property-based data binding cannot target them.
    /// </summary>
    public GrafcetStepStruct[] Steps;
    public GrafcetTransitionStruct[] Transitions;
    public GrafcetActionStruct[] Actions;
    /// <summary>
    /// Each element is an unsigned 16-bit value from 0 to 65535.
    /// </summary>
    public ushort[] InterpreterData;
    public GrafcetDeviceIoSettings IoSettings;
    public bool TimerSymbolsUsed { get; set; }
  }
}
