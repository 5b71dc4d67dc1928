/*
 * Draws an error sign as a Border subclass with a bindable color brush.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace Dorrerix.Grafcet.View.Controls
{
    /// <summary>
    /// Interaktionslogik für GrafcetErrorSign.xaml
    /// </summary>
    public class GrafcetErrorSign : Border
    {
        /// <summary>
        /// Null until set, because the registered default is null. A change re-measures the sign,
        /// and a binding updates its source on every change.
        /// </summary>
        public Brush ColorBrush
        {
            get { return (Brush)GetValue(ColorBrushProperty); }
            set { SetValue(ColorBrushProperty, value); }
        }
        public static readonly DependencyProperty ColorBrushProperty = DependencyProperty.Register("ColorBrush", typeof(Brush), typeof(GrafcetErrorSign), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));
    }
}
