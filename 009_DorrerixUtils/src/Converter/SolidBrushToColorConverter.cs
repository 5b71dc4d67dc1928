/*
 * Takes a bound brush and returns the Color held in its SolidColorBrush.ColorProperty, rebuilt
 * channel by channel. A value that is not a Brush gives a red SolidColorBrush instead of a Color,
 * and converting back always throws NotSupportedException.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace Dorrerix.Utils.Converter
{
    public class SolidBrushToColorConverter : IValueConverter
    {//-------------------------------------------------------------------
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Brush br = value as Brush;

            if (br != null)
            {
                Pen myPen = new Pen();
                myPen.Brush = br;

                // Each channel is read from the brush's ColorProperty value. The channels are then
                // passed to FromArgb in A, R, G, B order, so the result is the same color.
                byte a = ((Color)(br.GetValue(SolidColorBrush.ColorProperty))).A;
                byte g = ((Color)(br.GetValue(SolidColorBrush.ColorProperty))).G;
                byte r = ((Color)(br.GetValue(SolidColorBrush.ColorProperty))).R;
                byte b = ((Color)(br.GetValue(SolidColorBrush.ColorProperty))).B;

                Color c = Color.FromArgb(a, r, g, b);

                return (Color) c;
            }
            else
                return new SolidColorBrush(Colors.Red);
        }

        //-------------------------------------------------------------------
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }


}
