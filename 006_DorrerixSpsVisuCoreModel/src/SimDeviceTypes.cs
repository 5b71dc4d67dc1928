namespace Dorrerix.SpsVisu.Core.Model;

/// <summary>
/// Simulation device chosen for a run (RuntimeVersionSettings, the run and symbol settings dialogs).
/// No file names a device type value yet, so the enum holds no member.
/// </summary>
public enum SimDeviceTypes
{
}
