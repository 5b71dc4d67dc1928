/*
 * Three modes; Draw is first, so it is the default.
 */
namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects
{
    public enum DrawModes
    {
        Draw,
        Run,
        ReadOnly
    }
}
