/*
 * Static logger state: two concurrent queues accept messages from any thread without locking, and
 * a WPF DispatcherTimer, whose ticks run on the dispatcher thread that created it, sits beside the
 * text buffer and active flag.
 */
using System;
using System.Collections.Concurrent;
using System.Windows.Threading;

namespace Dorrerix.Licensing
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
        static readonly ConcurrentQueue<string> messageQueue;
        static readonly ConcurrentQueue<string> secondMessageQueue;
        static readonly DispatcherTimer timer;
        static string logText;
        static bool isActive;
    }
}
