/*
 * Declares the categories a log message can carry, the static state for holding log text (two
 * thread-safe string queues, a WPF dispatcher timer, accumulated text and an on/off flag) and the
 * signature of a handler told about each new message.
 */
using System;
using System.Windows.Threading;
using System.Timers;
using System.Collections.Concurrent;
using System.Windows;
using System.Windows.Media;
using Color = System.Windows.Media.Color;
using Encoding = System.Text.Encoding;
using Point = System.Windows.Point;
using Size = System.Windows.Size;

namespace Dorrerix.Utils;

public static class LoggerDorrerixUtils
{

    # region public enum LogType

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

    # endregion public enum LogType

    # region private fields

    // ReSharper disable once InconsistentNaming
    private static readonly ConcurrentQueue<string> messageQueue = new();
    /// <summary>
    /// ConcurrentQueue lets any thread enqueue or dequeue without an outside lock.
    /// </summary>
    private static readonly ConcurrentQueue<string> pendingMessageQueue = new();
    /// <summary>
    /// A DispatcherTimer raises Tick on the dispatcher of the thread that created it, and this
    /// static initializer runs on whichever thread first touches the class.
    /// </summary>
    private static readonly System.Windows.Threading.DispatcherTimer dispatcherTimer = new();
    private static string logText = "";
    private static bool isActive;

    #endregion private fields

    # region public delegates
    /// <summary>
    /// A handler receives the message's category together with its text.
    /// </summary>
    public delegate void NewMessageHandler(LogType logtype, string msg);

    #endregion public delegates

}
