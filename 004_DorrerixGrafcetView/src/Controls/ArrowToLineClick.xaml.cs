/*
 * Hands a whole ArrowSetting to the control through one dependency property.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;



namespace Dorrerix.Grafcet.View.Controls
{
    /// <summary>
    /// Interaction logic for ArrowToLineClick.xaml
    /// </summary>
    public class ArrowToLineClick : UserControl
    {

        

        /// <summary>
        /// Only replacing the ArrowSetting object is seen by the property system. ArrowSetting's
        /// own properties raise no notifications, so editing them in place neither re-measures the
        /// control nor updates bindings.
        /// </summary>
        public ArrowSetting Setting
        {
            get { return (ArrowSetting)GetValue(SettingProperty); }
            set { SetValue(SettingProperty, value); }
        }



        public static readonly DependencyProperty SettingProperty =  DependencyProperty.Register("Setting", typeof(ArrowSetting), typeof(ArrowToLineClick), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));

    }


    

}
