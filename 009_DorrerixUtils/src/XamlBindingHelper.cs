/*
 * Routes WPF data-binding trace output into the application. One listener instance is added to
 * PresentationTraceSources.DataBindingSource. SetTrace can be called again to change the level or
 * options without adding a second listener. Write calls build up message fragments. WriteLine
 * finishes the message, logs it as LogType.System through LoggerU, and broadcasts it as a
 * MessageBindingError on the MVVM Light default Messenger. CloseTrace flushes and detaches the
 * listener so SetTrace can later attach a new one.
 */
using System.Diagnostics;
using System.Text;
using GalaSoft.MvvmLight.Messaging;

namespace Dorrerix.Utils
{
    public class MessageBindingError
    {
        public string Msg { set; get; }
    }
    public class BindingErrorTraceListener : DefaultTraceListener
    {
        private static BindingErrorTraceListener _listener;

        public static void SetTrace()
        {
            // Error level reports only failed bindings, not warnings or informational traces.
            SetTrace(SourceLevels.Error, TraceOptions.None);
        }

        public static void SetTrace(SourceLevels level, TraceOptions options)
        {
            if (_listener == null)
            {
                _listener = new BindingErrorTraceListener();
                PresentationTraceSources.DataBindingSource.Listeners.Add(_listener);
            }
            _listener.TraceOutputOptions = options;
            PresentationTraceSources.DataBindingSource.Switch.Level = level;
        }

        public static void CloseTrace()
        {
            if (_listener == null)
                return;

            _listener.Flush();
            _listener.Close();
            PresentationTraceSources.DataBindingSource.Listeners.Remove(_listener);
            _listener = null;
        }
        private StringBuilder _Message = new StringBuilder();
        /// <summary>
        /// The constructor is private, so only SetTrace creates the single listener.
        /// </summary>
        private BindingErrorTraceListener() { }

        public override void Write(string message)
        {
            _Message.Append(message);
        }
        public override void WriteLine(string message)
        {
            _Message.Append(message);
            var msg = _Message.ToString();
          
            // Setting the length to 0 empties the buffer, so the next trace message does not carry
            // the previous text.
            _Message.Length = 0;
            LoggerU.LogMessage(LoggerU.LogType.System, msg);
                Messenger.Default.Send(new MessageBindingError() {Msg = msg});
          
            
        }
    }
}
