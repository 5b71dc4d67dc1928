using System;
using Dorrerix.Utils;

namespace Dorrerix.Grafcet.View.Model
{
    /// <summary>
    /// Writes exceptions of the editor plug-in into the log.
    /// </summary>
    public static class WriteExceptionLog
    {
        public static void PlugInExceptionWriter(string where, Exception ex)
        {
            LoggerU.LogMessage(LoggerU.LogType.Exception, where + ": " + ex);
        }
    }
}
