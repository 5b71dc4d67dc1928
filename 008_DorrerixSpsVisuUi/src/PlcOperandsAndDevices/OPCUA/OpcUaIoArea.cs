/*
 * Describes a byte area as a start address and a byte count.
 */
namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.OPCUA
{
    public class OpcUaIoArea
    {
        public int BytesStartAddr;
        public int BytesCnt;
    }
}
