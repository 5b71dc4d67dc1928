/*
 * A serializable key pairing a device string with a symbol string.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.Views.SymbolTable
{
    [Serializable]
    public class SymbolTableIndex
    {
        public string DeviceStr;
        public string SymbolStr;
    }
}
