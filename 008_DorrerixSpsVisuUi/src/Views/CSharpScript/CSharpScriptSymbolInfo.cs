/*
 * Pairs a symbol string and operand type with an access mode, where ReadWriteAccess (3) equals
 * ReadAccess | WriteAccess (1 | 2).
 */
using System;

namespace Dorrerix.SpsVisu.Ui.Views.CSharpScript
{
    public class CSharpScriptSymbolInfo
    {
        public string SymbolStr;

        public Type TypeOfOperand;

        public CSharpAccessTypes CSharpAccessType;
    }

    public enum CSharpAccessTypes
    {
        NoAccess = 0,
        ReadAccess = 1,
        WriteAccess = 2,
        ReadWriteAccess = 3
    }
}
