// Stand-in for the CS-Script library (CSScriptLibrary; cannot be had here). The project keeps a field of this
// type for a compiled script assembly and calls none of its members, so the stand-in holds none.
namespace CSScriptLibrary
{
    /// <summary>Stand-in: helper around a compiled script assembly.</summary>
    public class AsmHelper
    {
    }
}
