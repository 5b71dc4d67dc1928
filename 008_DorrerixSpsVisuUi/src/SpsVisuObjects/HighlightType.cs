/*
 * Levels None, Info, Warning and Error hold values 0 to 3.
 */
namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects
{
    public enum HighlightType
    {
        None,
        Info,
        Warning,
        Error
    }
}
