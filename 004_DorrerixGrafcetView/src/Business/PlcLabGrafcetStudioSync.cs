/*
 * Declares a P/Invoke binding to the Win32 SendMessage function, two integer message constants and
 * an event whose handlers receive a sender and a PlcLabGrafcetStudioSyncMessage.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Interop;
using System.Windows.Threading;

namespace Dorrerix.Grafcet.View.Business;

public class PlcLabGrafcetStudioSync
{
    #region Windows message retrieval

    /// <summary>
    /// SendMessage blocks until the target window's procedure returns, then passes back that
    /// procedure's result.
    /// </summary>
    [DllImport("User32.Dll", EntryPoint = "SendMessage")]
    public static extern int SendMessage(IntPtr hWnd, uint Msg, uint wParam, int lParam);

    List<byte> bytes;

    public const int WM_APP = 0xBFFF;
    public const int DORRERIX_STRING_CMD = 1001;

    public delegate void PlcLabGrafcetStudioEvent(object source, PlcLabGrafcetStudioSyncMessage msg);
    public event PlcLabGrafcetStudioEvent OnPlcLabGrafcetStudioEvent;

    #endregion

}
