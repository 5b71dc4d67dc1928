
/*
 * Holds the cell name strings as public static fields; they are not readonly, so a reassignment
 * anywhere changes the value every reader sees.
 */
namespace Dorrerix.SpsVisu.Ui.Views.SymbolTable
{
    public static class SymbolTableCellStr
    {
        public static string DeviceCell = "DeviceCell";
        public static string SymbolCellStr = "SymbolCell";
        public static string OperandCellStr = "OperandCell";
        public static string DataTypeCell = "DataTypeCell";
        public static string CommentCellStr = "CommentCell";
        public static string CSharpCellStr = "CSharpCell";
    }
}
