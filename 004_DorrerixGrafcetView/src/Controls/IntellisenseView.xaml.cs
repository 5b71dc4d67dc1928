/*
 * Gives the intellisense view two bindable inputs: the symbols to show and the panel view model.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Model;
using System.Windows.Threading;
using System.Windows.Media.Animation;
using Dorrerix.Grafcet.View.Other;



namespace Dorrerix.Grafcet.View.Controls
{
    /// <summary>
    /// Interaktionslogik für IntellisenseView.xaml
    /// </summary>
    public class IntellisenseView : UserControl
    {


        /// <summary>
        /// Replacing the collection re-measures the view; changes inside the existing collection do
        /// not pass through this property.
        /// </summary>
        public SymbolItemCollection SymbolsInView
        {
            get { return (SymbolItemCollection)GetValue(SymbolsInViewProperty); }
            set { SetValue(SymbolsInViewProperty, value); }
        }

        public static readonly DependencyProperty SymbolsInViewProperty = DependencyProperty.Register("SymbolsInView", typeof(SymbolItemCollection), typeof(IntellisenseView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));



        /// <summary>
        /// A dependency property, so unlike the PanelVm field on GrafcetItem it can be the target
        /// of a binding.
        /// </summary>
        public GrafcetPanelVm PanelVm
        {
            get { return (GrafcetPanelVm)GetValue(PanelVmProperty); }
            set { SetValue(PanelVmProperty, value); }
        }

        /// <summary>
        /// Registered with a null default; a binding updates its source on every change.
        /// </summary>
        public static readonly DependencyProperty PanelVmProperty = DependencyProperty.Register("PanelVm", typeof(GrafcetPanelVm), typeof(IntellisenseView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure, null, null, false, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));
    }
}
