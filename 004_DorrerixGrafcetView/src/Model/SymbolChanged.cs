/*
 * Six kinds of symbol change, numbered 0 to 5 in declaration order.
 */
using System.Windows;
using Dorrerix.Grafcet.View.Other;

namespace Dorrerix.Grafcet.View.Model
{
    public enum SymbolChanged
    {
        Symbol,
        SymbolType,
        DataType,
        Insert,
        Delete,
        Collection
    }
}
