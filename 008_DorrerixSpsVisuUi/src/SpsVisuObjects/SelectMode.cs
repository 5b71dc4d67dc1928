/*
 * Five selection modes, with None, value 0, as the default.
 */
namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects
{
    public enum SelectMode
    {
        None,
        Move,
        ReSize,
        Rotate,
        SlideSymbolMove
    }
}
