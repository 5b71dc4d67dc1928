/*
 * Connection states; None, value 0, is what an unset field holds.
 */
namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects
{
    public enum DeviceConnectionStatus
    {
        None,
        EstablishConnection,
        Connected,
        DisconnectionIsExecuted,
        ConnectionBreaksWhileRunMode
    }
}
