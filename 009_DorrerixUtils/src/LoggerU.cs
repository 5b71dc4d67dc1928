/*
 * Keeps log lines in two thread-safe queues. One holds every message, and the UI polls it through
 * GetNewLogStrings. The other is filled only after SetLoggingFile has turned file logging on.
 * Every 500 ms a dispatcher timer drains it into the log file. The static constructor also
 * installs BindingErrorTraceListener, so WPF binding errors come back into this logger.
 * SetLoggingFile should be called early: messages logged before it never reach the file.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Threading;

namespace Dorrerix.Utils
{
    public static class LoggerU
    {
        public enum LogType
        {
            Normal,
            Info,
            Warning,
            Message,
            Error,
            Developer,
            System,
            Exception,
            Critical,
            StartupAndShutdown,
            Verbose
        }
        public delegate void NewMessageHandler(LogType logtype, string msg);
     
        private static readonly ConcurrentQueue<string> NewLogMessage = new ConcurrentQueue<string>();
        private static readonly ConcurrentQueue<string> NewLogMessageFile = new ConcurrentQueue<string>();
                              /// <summary>
                              /// A DispatcherTimer runs its ticks on the thread that created it, so
                              /// file writes happen there and need its message loop.
                              /// </summary>
                              private static readonly DispatcherTimer _fileLogTimer = new DispatcherTimer();
        private static string _loggingFile;
        private static bool _logIntoFile = false;

        static LoggerU()
        {
            BindingErrorTraceListener.SetTrace();
            
            _fileLogTimer.Interval = new TimeSpan(0, 0, 0, 0, 500);
            _fileLogTimer.Tick += FileLogTimerTick;
         _fileLogTimer.Start();
        }

        /// <summary>
        /// Log a message
        /// </summary>
        /// <param name="logType">level og log message</param>
        /// <param name="msg">the message</param>
        public static void LogMessage(LogType logType, string msg)
        {
            var type = "<" + logType + ">";
            var stackTrace = new StackTrace();
            StackFrame fr = stackTrace.GetFrame(1);
            MethodBase mb = fr.GetMethod();
            var fullStackTrace = Environment.StackTrace;
            var info = mb.ToString();
            var index = fullStackTrace.IndexOf(mb.Name, StringComparison.Ordinal);
            if (index >= 0)
            {
                var start = 0;
                var fin = 0;
                for (var i = index; i > 0; i--)
                {
                    if (fullStackTrace[i] ==' ')
                    {
                        start = i+1;
                        break;
                    }
                }
                for (var i = index; fullStackTrace[i] != '\0'; i++)
                {
                    if (fullStackTrace[i] == ')')
                    {
                        fin = i;
                        break;
                    }
                }
                info = fullStackTrace.Substring(start, fin - start + 1);
            }

            // The timestamp is local time as day.month.year with milliseconds and an AM/PM
            // designator. The type appears in angle brackets, for example "<Error>".
            var m = string.Format("{0} : {1} {2}", DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss.fff tt"), type, msg);
            
            NewLogMessage.Enqueue(m);

            if (_logIntoFile)
            {
                   // A newline is added because File.AppendAllText writes text exactly as given.
                   NewLogMessageFile.Enqueue((m) + Environment.NewLine);
            }
        }

        /// <summary>
        /// Log a message with level Info
        /// </summary>
        /// <param name="msg">the message</param>
        public static void LogMessage(string msg)
        {
            LogMessage(LogType.Info, msg);
        }
       public static void SetLoggingFile(string pathWithFilename)
       {
           _loggingFile = pathWithFilename;
            // If the directory is missing, it is created, a header line is written, and logging is
            // enabled. Any failure there turns file logging off.
            var path = Path.GetDirectoryName(_loggingFile);
           if (path != null && !Directory.Exists(path))
           {
               try
               {
                   Directory.CreateDirectory(path);
                   File.AppendAllText(_loggingFile,
                                      string.Format("Logfile created:{0}{1}{1}", DateTime.Now, Environment.NewLine));
                   _logIntoFile = true;
               }
               catch (Exception )
               {
                   _logIntoFile = false;
               }
           }
           else
           {
               if (path != null && Directory.Exists(path))
               {
                   _logIntoFile = true;
                   if (File.Exists(_loggingFile))
                   {
                       var fi = new FileInfo(_loggingFile);
                       // Only an existing file larger than 10 MB (10,485,760 bytes) is deleted.
                       // The next append then starts a new file.
                       if (fi.Length > 1024*1024*10)
                       {
                           File.Delete(_loggingFile);  
                       }
                   }
               } 
           }
       }

        /// <summary>
        /// Returns at most one message per call, and "" when the queue is empty, so callers loop
        /// until they get "". TryDequeue can still fail after Count was checked if another thread
        /// took the item, and "" comes back then too.
        /// </summary>
        public static string GetNewLogStrings()
        {
            if (NewLogMessage.Count > 0)
            {
                string result;
                if (NewLogMessage.TryDequeue(out result))
                {
                    return result;
                }
            }
            return "";
        }

        public static string GetNewLogStringsForFile()
        {
            if (NewLogMessageFile.Count > 0)
            {
                string result;
                if (NewLogMessageFile.TryDequeue(out result))
                {
                    return result;
                }
            }
            return "";
        }

        private static void FileLogTimerTick(object sender, EventArgs e)
        {
            if (!_logIntoFile) return;
            // The timer is stopped while the batch is written and restarted in finally. The next
            // 500 ms wait therefore counts from the end of the write, even if a write throws.
            _fileLogTimer.Stop();
            try
            {
                // At most 1000 entries are written per tick, and the rest wait for later ticks.
                // Every queued entry ends in a newline, so "" here only means the queue is empty.
                for ( int i = 0;i <1000; i++ )
                {
                    var logText = GetNewLogStringsForFile();
                    if (!string.IsNullOrEmpty(logText))
                    {
                        // An entry whose write throws has already been dequeued. The empty catch
                        // drops it and ends the batch.
                        File.AppendAllText(_loggingFile, logText);
                    }
                    else
                    {
                        break;
                    }
                }
            }
            catch (Exception )
            {
            }
            finally
            {
                _fileLogTimer.Start();
            }
        }
    }
}
