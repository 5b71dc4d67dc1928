/*
 * Specialises GrafcetItem for a step with a bindable mode and caption.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using Dorrerix.Grafcet.View.Other;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Controls;

namespace Dorrerix.Grafcet.View.Controls
{
    /// <summary>
    /// Interaction logic for Step.xaml
    /// </summary>
    public class Step : GrafcetItem
    {
        private string _oldcaption;
        private bool _showCaption;

        public StepMode Mode
        {
            get { return (StepMode)GetValue(ModeProperty); }
            set { SetValue(ModeProperty, value); }
        }

        /// <summary>
        /// A new step starts as StepMode.NewCreation until Mode is set; a change re-measures the
        /// step.
        /// </summary>
        public static readonly DependencyProperty ModeProperty = DependencyProperty.Register("Mode", typeof(StepMode), typeof(Step), new FrameworkPropertyMetadata(StepMode.NewCreation, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));
        


        public string Caption
        {
            get { return (string)GetValue(CaptionProperty); }
            set { SetValue(CaptionProperty, value); }
        }
        /// <summary>
        /// Null by default, so a step has no caption until one is assigned or bound.
        /// </summary>
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(string), typeof(Step), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));

        /// <summary>
        /// Exposes the inherited PanelVm field as a read-only property, which bindings can read
        /// even though they cannot read the field itself.
        /// </summary>
        public GrafcetPanelVm GrafcetPanelVm => PanelVm;
    }
}
