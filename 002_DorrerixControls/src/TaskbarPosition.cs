/*
 * Names the screen edge a taskbar sits on; Unknown is -1.
 */
using System.Windows.Interop;
using System.Windows;

namespace Dorrerix.Controls
{
    public enum TaskbarPosition
    {
        Unknown = -1,
        Left,
        Top,
        Right,
        Bottom
    }
}
