using System.Windows;

namespace Dorrerix.Controls
{
    /// <summary>
    /// An edge or corner element of a borderless window that <see cref="WindowResizer"/> resizes from.
    /// </summary>
    public class WindowBorder
    {
        public WindowBorder(BorderPosition position, FrameworkElement element)
        {
            this.Position = position;
            this.Element = element;
        }

        public BorderPosition Position { get; }

        public FrameworkElement Element { get; }
    }
}
