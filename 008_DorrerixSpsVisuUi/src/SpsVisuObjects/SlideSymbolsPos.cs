using System;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects
{
    /// <summary>
    /// Position data of one slide symbol, kept in SelectSymbols and in the deserialize data.
    /// </summary>
    [Serializable]
    public class SlideSymbolsPos
    {
    }
}
