/*
 * Keeps static logging state: message categories, a callback signature taking a category and text,
 * two thread-safe string queues, a WPF dispatcher timer, a log file path and an initialization
 * flag.
 */
using System.Collections.Concurrent;
using System.Windows;
using System.Windows.Threading;

namespace Dorrerix.Utils
{
    public static class Logger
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
            StartupAndShutdown
        }

        public delegate void NewMessageHandler(Logger.LogType logtype, string msg);

        /// <summary>
        /// ConcurrentQueue lets several threads enqueue strings without taking a lock.
        /// </summary>
        static readonly ConcurrentQueue<string> pendingMessages = new ConcurrentQueue<string>();
        static readonly ConcurrentQueue<string> pendingFileLines = new ConcurrentQueue<string>();
        static readonly DispatcherTimer flushTimer;
        static string logFilePath;
        static bool isInitialized;
    }
}
