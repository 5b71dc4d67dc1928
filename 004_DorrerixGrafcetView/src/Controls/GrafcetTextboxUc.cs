/*
 * Exposes a text box control's bindable inputs: the GrafcetItem it belongs to, its text, and
 * whether it accepts returns. All three are dependency properties with the shared pattern:
 * re-measure on change and a source update on every change.
 */
using System.Windows;
using System.Windows.Controls;
using Dorrerix.Utils;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Grafcet.View.Other;
using Dorrerix.Controls;

namespace Dorrerix.Grafcet.View.Controls
{
    /// <summary>
    /// Interaktionslogik für GrafcetTextboxUc.xaml
    /// </summary>
    public class GrafcetTextboxUc : UserControl
    {
        public GrafcetItem GrafcetItem
        {
            get { return (GrafcetItem)GetValue(GrafcetItemProperty); }
            set { SetValue(GrafcetItemProperty, value); }
        }

 

        /// <summary>
        /// Holds a reference to an item; replacing the item triggers a re-measure, but changes
        /// inside it do not.
        /// </summary>
        public static readonly DependencyProperty GrafcetItemProperty = DependencyProperty.Register("GrafcetItem", typeof(GrafcetItem), typeof(GrafcetTextboxUc), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));


        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// The default is null, unlike EditableLabel's Text, which starts as an empty string.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(GrafcetTextboxUc), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));

        public static readonly DependencyProperty AcceptsReturnProperty = DependencyProperty.Register("AcceptsReturn", typeof(bool), typeof(GrafcetTextboxUc), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));

        public bool AcceptsReturn
        {
            get { return (bool)GetValue(AcceptsReturnProperty); }
            set { SetValue(AcceptsReturnProperty, value); }
        }

    }
}
