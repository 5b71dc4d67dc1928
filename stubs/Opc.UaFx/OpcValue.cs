// Stand-in for the Traeger Opc.UaFx OPC UA client library (commercial, not obtainable here).
// The project names only this type; no OPC UA server is reached in this build.
namespace Opc.UaFx
{
    /// <summary>
    /// Stand-in for a value read from an OPC UA node.
    /// </summary>
    public class OpcValue
    {
    }
}
