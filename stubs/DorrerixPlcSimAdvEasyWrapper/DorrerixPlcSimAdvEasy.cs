// Stand-in for DorrerixPlcSimAdvEasyWrapper, the wrapper DLL around the Siemens PLCSIM Advanced
// API, which is not part of this repository. The project creates this object but calls none of
// its members; no simulator is reached in this build.
namespace DorrerixPlcSimAdvEasyWrapper
{
    /// <summary>
    /// Stand-in for the PLCSIM Advanced wrapper; no simulator instance is available in this build.
    /// </summary>
    public class DorrerixPlcSimAdvEasy
    {
    }
}
