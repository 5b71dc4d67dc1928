/*
 * A Byte or Word choice; its name matches the WPF Orientation enum.
 */
namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    public enum Orientation
    {
        Byte = 0,
        Word = 1
    }
}
