using System.Windows;
using Dorrerix.Controls.Properties;

#pragma warning disable 1591

namespace Dorrerix.Controls
{
    #region MessageDeveloperCommand class

    /// <summary>
    /// Use this class to send messages from log to the model or viewmodel. The subscriber of this messenger can interprete it.
    /// </summary>
    public class MessageDeveloperCommand
    {
        #region Properties

        /// <summary>
        /// Command text for the receiving model or viewmodel to interpret.
        /// </summary>
        public string Cmd { get; set; }

        #endregion
    }

    #endregion MessageDeveloperCommand class

    /// <summary>
    /// One log entry; the log view shows its Message.
    /// </summary>
    public class LogItem
    {
        public string Message { get; set; }
    }
}
