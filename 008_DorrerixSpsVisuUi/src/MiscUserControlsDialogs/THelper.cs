using System.Windows.Media;

namespace Dorrerix.SpsVisu.Ui.MiscUserControlsDialogs
{
    /// <summary>
    /// Small helpers for the user controls.
    /// </summary>
    public static class THelper
    {
        /// <summary>
        /// Brush from a colour name or code such as "Black" or "#FF0000"; null when the text is no
        /// colour.
        /// </summary>
        public static Brush ParseBrush(string colorText)
        {
            try
            {
                return (Brush)new BrushConverter().ConvertFromString(colorText);
            }
            catch (System.FormatException)
            {
                return null;
            }
        }
    }
}
