/*
 * Holds an idle-time result; the setters are internal, so only this assembly fills it.
 */
using System;

namespace Dorrerix.Utils
{
    public class IdleTimeInfo
    {
        public DateTime LastInputTime { get; internal set; }
        public TimeSpan IdleTime { get; internal set; }
        public int SystemUptimeMilliseconds { get; internal set; }
    }
}
