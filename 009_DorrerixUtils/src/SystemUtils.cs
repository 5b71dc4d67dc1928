/*
 * Stops Windows from sleeping when idle, through the Win32 SetThreadExecutionState call, and logs
 * each change through LoggerU. A static counter tracks whether the request is active.
 * PreventSleepMode raises the counter only when it is zero or below, and AllowSleepMode lowers it
 * and restores the default state once it is no longer positive.
 */
using System;

namespace Dorrerix.Utils
{
    public static class SystemUtils
    {

        static int _preventSleepModeCount = 0;

        // Import SetThreadExecutionState Win32 API and necessary flags
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        static extern uint SetThreadExecutionState(uint esFlags);
        /// <summary>
        /// ES_CONTINUOUS keeps the given flags in force until the next call that includes it, so
        /// calling it alone clears the earlier request.
        /// </summary>
        const uint ES_CONTINUOUS = 0x80000000;
        const uint ES_SYSTEM_REQUIRED = 0x00000001;
        const uint ES_AWAYMODE_REQUIRED = 0x00000040;
        const uint ES_DISPLAY_REQUIRED = 0x00000002;

        public static bool PreventSleepMode()
        {
            // A repeat call returns true without another API call, so the counter does not go
            // above 1.
            if (_preventSleepModeCount > 0) return true;

            try
            {
                // Prevent Idle-to-Sleep (monitor not affected)
                var uflags = SetThreadExecutionState(ES_CONTINUOUS | ES_SYSTEM_REQUIRED | ES_AWAYMODE_REQUIRED);
                // A return of 0 from the API means the call failed, and the counter is then left
                // as it was.
                if(uflags == 0) return false;
                _preventSleepModeCount++;
                LoggerU.LogMessage(LoggerU.LogType.Normal, "Prevent Sleep Mode of Windows OS");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool AllowSleepMode()
        {
            try
            {
                // The counter is lowered before the check, so an extra call takes it below zero
                // and still resets the state.
                _preventSleepModeCount--;

                if(_preventSleepModeCount > 0) return true;

                // Allow Idle-to-Sleep again
                var uflags = SetThreadExecutionState(ES_CONTINUOUS);
                if (uflags == 0) return false;
                LoggerU.LogMessage(LoggerU.LogType.Normal, "Allow Sleep Mode of Windows OS");
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
