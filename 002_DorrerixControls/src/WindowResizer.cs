using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;

namespace Dorrerix.Controls
{
    /// <summary>
    /// Each value is the Win32 SC_SIZE system command (0xF000) plus the WMSZ edge code 1 to 8, so
    /// it can be passed as the wParam of a WM_SYSCOMMAND message to start a resize from that edge.
    /// </summary>
    public enum BorderPosition
    {
        Left = 0xF001,
        Right = 0xF002,
        Top = 0xF003,
        TopLeft = 0xF004,
        TopRight = 0xF005,
        Bottom = 0xF006,
        BottomLeft = 0xF007,
        BottomRight = 0xF008,
    }

    public class WindowResizer
    {
        /// <summary>
        /// Sends a message directly to a window handle.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        private readonly Dictionary<BorderPosition, Cursor> _cursors;
        private readonly WindowBorder[] _borders;
        private HwndSource _hWndSource;
        private readonly Window _window;
    }
}
