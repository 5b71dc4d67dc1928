using System.Windows;

namespace Dorrerix.Mvvm.Messages
{
    /// <summary>
    /// Request for the window that is active now; the receiver writes it into CurrentWindow.
    /// </summary>
    public class CurrentWindowMessage
    {
        public Window CurrentWindow { get; set; }
    }
}
