/*
 * Four scaling modes; None, value 0, is the default.
 */
namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects
{
    public enum ScaleMode
    {
        None,
        MouseGivesCenter,
        ViewPortGivesCenter,
        RubberBand
    }
}
