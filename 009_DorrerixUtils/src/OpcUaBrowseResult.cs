/*
 * Two browse outcomes; NothingFound, value 0, is the default.
 */
namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.OPCUA
{
	public enum OpcUaBrowseResult
	{
		NothingFound,
		EngineFound
	}
}
