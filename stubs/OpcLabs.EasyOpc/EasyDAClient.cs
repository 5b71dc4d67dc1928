// Stand-in for the OpcLabs QuickOPC (EasyOpc) OPC DA client library (commercial, not obtainable here).
// The project names only this type; no OPC DA server (FluidSim) is reached in this build.
namespace OpcLabs.EasyOpc.DataAccess
{
    /// <summary>
    /// Stand-in for the OPC DA client; no connection is possible in this build.
    /// </summary>
    public class EasyDAClient
    {
    }
}
