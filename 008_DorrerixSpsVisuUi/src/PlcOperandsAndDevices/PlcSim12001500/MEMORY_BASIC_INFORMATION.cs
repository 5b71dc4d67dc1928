/*
 * Seven int fields laid out in declaration order, as C# structs are by default; each is 32 bits
 * wide.
 */
namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim12001500
{
    public struct MEMORY_BASIC_INFORMATION
    {
        public int BaseAddress;
        public int AllocationBase;
        public int AllocationProtect;
        public int RegionSize;
        public int State;
        public int Protect;
        public int lType;
    }
}
