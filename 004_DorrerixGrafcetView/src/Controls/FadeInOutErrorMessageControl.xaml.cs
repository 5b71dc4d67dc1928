/*
 * Defines message severity levels, a message payload with colors, and a fading message control
 * that holds plain message text.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

namespace Dorrerix.Grafcet.View.Controls
{
    /// <summary>
    /// None is the first member and therefore the default, so a new FadeInOutMessage starts at
    /// level None.
    /// </summary>
    public enum FadeInOutMessageLevel
    {
        None,
        Info,
        Warning,
        Erorr,
        New
    }

    public class FadeInOutMessage
    {
        public FadeInOutMessageLevel Level { get; set; }
        public string NewMessage { get; set; }

        public Brush Background { get; set; }
        public Brush Foreground { get; set; }
    }
    /// <summary>
    /// Interaktionslogik für FadeInOutErrorMessageControl.xaml
    /// </summary>
    public class FadeInOutErrorMessageControl : UserControl, INotifyPropertyChanged
    {
        public string Message { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
