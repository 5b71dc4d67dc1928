using System;

namespace Dorrerix.SpsVisu.Ui.Clipboard
{
    /// <summary>
    /// Clipboard content kept by an undo entry.
    /// </summary>
    [Serializable]
    public class SpsVisuClipboardData
    {
    }
}
