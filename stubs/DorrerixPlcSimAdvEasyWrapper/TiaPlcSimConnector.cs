// Stand-in for DorrerixPlcSimAdvEasyWrapper, the wrapper DLL around the Siemens PLCSIM Advanced
// API, which is not part of this repository. The project names only this type; no PLCSIM
// 1200/1500 process is reached in this build.
namespace DorrerixPlcSimAdvEasyWrapper
{
    /// <summary>
    /// Stand-in for the connector to a TIA Portal PLCSIM; no simulator is available in this build.
    /// </summary>
    public class TiaPlcSimConnector
    {
    }
}
