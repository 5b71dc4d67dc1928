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
        /// Defaults to the enum's first value until it is set (an enum property takes no null default).
        /// </summary>
        public static readonly DependencyProperty IconTypeProperty = DependencyProperty.Register("IconType", typeof(GrafcetVisual), typeof(GrafcetIcon), new FrameworkPropertyMetadata(default(GrafcetVisual), FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));
        public GrafcetVisual IconType
        {
            get { return (GrafcetVisual)GetValue(IconTypeProperty); }
            set { SetValue(IconTypeProperty, value); }
        }
    }
}
