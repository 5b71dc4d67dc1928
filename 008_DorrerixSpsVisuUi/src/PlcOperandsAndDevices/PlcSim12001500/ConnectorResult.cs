/*
 * Outcomes of a connection attempt; Ok is first, value 0, so an unassigned result reads as Ok. The
 * other members each name a distinct failure case.
 */
namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim12001500
{
    public enum ConnectorResult
    {
        Ok,
        PlcSimNotStarted,
        TooManyPlcSimInstances,
        DontFindInputAndOutput,
        DontFindInput,
        DontFindOutput,
        NotConnected,
        EstablishingConnectionAbort,
        AllocBufferError,
        WriteProcessMemoryError,
        TimeOutwhileSearchingInputsOccured,
        TimeOutwhileSearchingOutputsOccured
    }
}
