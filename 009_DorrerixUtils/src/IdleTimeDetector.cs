/*
 * Measures how long the session has had no keyboard or mouse input by subtracting the tick of the
 * last input, read through user32's GetLastInputInfo, from Environment.TickCount, and returns the
 * result as an IdleTimeInfo.
 */
using System;
using System.Runtime.InteropServices;

namespace Dorrerix.Utils
{
    public static class IdleTimeDetector
    {
        [DllImport("user32.dll")]
        static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        public static IdleTimeInfo GetIdleTimeInfo()
        {
            int systemUptime = Environment.TickCount;
            int lastInputTicks = 0;
            int idleTicks = 0;
            LASTINPUTINFO lastInputInfo = new LASTINPUTINFO();
            // GetLastInputInfo requires cbSize to hold the structure size before the call.
            lastInputInfo.cbSize = (uint)Marshal.SizeOf(lastInputInfo);
            lastInputInfo.dwTime = 0;

            // If the call fails, idleTicks stays 0, so LastInputTime is now and IdleTime is zero.
            if (GetLastInputInfo(ref lastInputInfo))
            {
                lastInputTicks = (int)lastInputInfo.dwTime;
                idleTicks = systemUptime - lastInputTicks;
            }

            return new IdleTimeInfo
            {
                LastInputTime = DateTime.Now.AddMilliseconds(-1 * idleTicks),
                IdleTime = new TimeSpan(0, 0, 0, 0, idleTicks),
                SystemUptimeMilliseconds = systemUptime
            };
        }
    }
}
