using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Dorrerix.Grafcet.View.Model;

namespace Dorrerix.Grafcet.View.Controls
{
    /// <summary>
    /// Interaction logic for GrafcetIcon.xaml
    /// </summary>
    public class GrafcetIcon : UserControl
    {
        /// <summary>
        /// Null default: no icon type until it is set.
        /// </summary>
        public static readonly DependencyProperty IconTypeProperty = DependencyProperty.Register("IconType", typeof(GrafcetVisual), typeof(GrafcetIcon), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));
        public GrafcetVisual IconType
        {
            get { return (GrafcetVisual)GetValue(IconTypeProperty); }
            set { SetValue(IconTypeProperty, value); }
        }
    }
}
