/*
 * Declares seven symbol data types and five symbol kinds, each enum numbered from 0 in declaration
 * order.
 */
namespace Dorrerix.Grafcet.View.Model
{
    public enum SymbolDataType
    {
        BOOL,
        INT16,
        INT32,
        UINT8,
        UINT16,
        UINT32,
        FLOAT
    }

    public enum SymbolTypeEnum
    {
        Input,
        Output,
        Data,
        InputBool,
        OutputBool
    }
}
