// Stand-in for the Traeger Opc.UaFx OPC UA client library (commercial, not obtainable here).
// The project names only this type; no OPC UA server is reached in this build.
namespace Opc.UaFx.Client
{
    /// <summary>
    /// Stand-in for the OPC UA client; no connection is possible in this build.
    /// </summary>
    public class OpcClient
    {
    }
}
