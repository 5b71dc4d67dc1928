/*
 * Lets a window be resized from chosen border elements by handing each drag to Windows. The
 * constructor gives every WindowBorder its edge cursor, hooks its left-button press, and captures
 * the HwndSource once SourceInitialized fires. A press calls ResizeWindow, which sends
 * WM_SYSCOMMAND with the edge's BorderPosition value to the window handle, or does nothing until a
 * handle exists.
 */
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
    /// Each value is sent unchanged as the WM_SYSCOMMAND wParam, so the numbers must not change.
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
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Covers all eight positions, so the cursor lookup in the constructor finds every defined
        /// edge.
        /// </summary>
        private readonly Dictionary<BorderPosition, Cursor> _cursors;
        private readonly WindowBorder[] _borders;
        /// <summary>
        /// Null until SourceInitialized fires; construct the resizer before that, or presses stay
        /// ignored.
        /// </summary>
        private HwndSource _hWndSource;
        private readonly Window _window;

        private const uint WM_SYSCOMMAND = 0x0112;

        /// <summary>
        /// Lets the user resize a window without a system border by dragging the given border
        /// elements: each shows its resize cursor and starts the resize from its edge.
        /// </summary>
        public WindowResizer(Window window, params WindowBorder[] borders)
        {
            this._window = window;
            this._borders = borders;
            this._cursors = new Dictionary<BorderPosition, Cursor>
            {
                { BorderPosition.Left, Cursors.SizeWE },
                { BorderPosition.Right, Cursors.SizeWE },
                { BorderPosition.Top, Cursors.SizeNS },
                { BorderPosition.Bottom, Cursors.SizeNS },
                { BorderPosition.TopLeft, Cursors.SizeNWSE },
                { BorderPosition.BottomRight, Cursors.SizeNWSE },
                { BorderPosition.TopRight, Cursors.SizeNESW },
                { BorderPosition.BottomLeft, Cursors.SizeNESW },
            };

            foreach (var border in this._borders)
            {
                var position = border.Position;
                border.Element.Cursor = this._cursors[position];
                // The lambda captures the per-iteration local, so each handler keeps its own
                // border's edge.
                border.Element.PreviewMouseLeftButtonDown += (sender, e) => this.ResizeWindow(position);
            }

            this._window.SourceInitialized += (sender, e) => this._hWndSource = (HwndSource)PresentationSource.FromVisual(this._window);
        }

        /// <summary>
        /// Hands the resize from the given edge to Windows, which follows the mouse until it is released.
        /// </summary>
        private void ResizeWindow(BorderPosition position)
        {
            if (this._hWndSource == null)
                return;

            // lParam is zero; only the edge in wParam selects the resize.
            SendMessage(this._hWndSource.Handle, WM_SYSCOMMAND, (IntPtr)position, IntPtr.Zero);
        }
    }
}
