/*
 * Gives the arrow control a bindable brush for drawing its shape.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace Dorrerix.Grafcet.View.Controls
{
    /// <summary>
    /// Interaction logic for ArrowShape.xaml
    /// </summary>
    public class ArrowShape : UserControl
    {
        /// <summary>
        /// Null until assigned, because the registered default is null. A change re-measures the
        /// control, and bindings update their source on every change.
        /// </summary>
        public System.Windows.Media.Brush ShapeBrush
        {
            get { return (System.Windows.Media.Brush)GetValue(ShapeBrushProperty); }
            set { SetValue(ShapeBrushProperty, value); }
        }
        public static readonly DependencyProperty ShapeBrushProperty =
 DependencyProperty.Register(
 "ShapeBrush",
 typeof(System.Windows.Media.Brush),
 typeof(ArrowShape),
 new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));

    }
}
