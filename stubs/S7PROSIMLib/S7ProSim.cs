// Stand-in for S7PROSIMLib, the COM interop library of the Siemens PLCSIM (S7-300/400) simulator,
// which is a Windows COM server not obtainable here. The project names only this type; no
// simulator is reached in this build.
namespace S7PROSIMLib
{
    /// <summary>
    /// Stand-in for the PLCSIM COM object; no simulator is available in this build.
    /// </summary>
    public class S7ProSim
    {
    }
}
