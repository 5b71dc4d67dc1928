/*
 * Print layout control. Dependency properties choose whether a header and footer are printed and
 * hold the visual to print. They also provide three element slots each for the header and footer,
 * all settable from XAML or bindings.
 */
using Dorrerix.Grafcet.View.Mvvm;

using System.Windows;
using System.Windows.Controls;

namespace Dorrerix.Grafcet.View.Views
{
    /// <summary>
    /// Interaction logic for ViewForPrinter.xaml
    /// </summary>
    public partial class ViewForPrinter : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the XAML part of this partial class and must run before any
        /// named element is used.
        /// </summary>
        public ViewForPrinter()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bool properties registered without metadata default to false, so the header and footer
        /// stay off until set.
        /// </summary>
        public static readonly DependencyProperty PrintHeaderProperty = DependencyProperty.Register("PrintHeader", typeof(bool), typeof(ViewForPrinter));
        public static readonly DependencyProperty PrintFooterProperty = DependencyProperty.Register("PrintFooter", typeof(bool), typeof(ViewForPrinter));

        /// <summary>
        /// The visual to print; null by default.
        /// </summary>
        public static readonly DependencyProperty PrintVisualProperty = DependencyProperty.Register("PrintVisual", typeof(FrameworkElement), typeof(ViewForPrinter));

        /// <summary>
        /// Three header slots and, below, three footer slots, each taking any FrameworkElement and
        /// null by default.
        /// </summary>
        public static readonly DependencyProperty Header1ElementProperty = DependencyProperty.Register("Header1Element", typeof(FrameworkElement), typeof(ViewForPrinter));
        public static readonly DependencyProperty Header2ElementProperty = DependencyProperty.Register("Header2Element", typeof(FrameworkElement), typeof(ViewForPrinter));
        public static readonly DependencyProperty Header3ElementProperty = DependencyProperty.Register("Header3Element", typeof(FrameworkElement), typeof(ViewForPrinter));

        public static readonly DependencyProperty Footer1ElementProperty = DependencyProperty.Register("Footer1Element", typeof(FrameworkElement), typeof(ViewForPrinter));
        public static readonly DependencyProperty Footer2ElementProperty = DependencyProperty.Register("Footer2Element", typeof(FrameworkElement), typeof(ViewForPrinter));
        public static readonly DependencyProperty Footer3ElementProperty = DependencyProperty.Register("Footer3Element", typeof(FrameworkElement), typeof(ViewForPrinter));

        /// <summary>
        /// The wrappers only forward to GetValue and SetValue, because WPF bindings and XAML set
        /// the dependency property directly and would skip extra logic placed here.
        /// </summary>
        public bool PrintHeader
        {
            // The unboxing cast never sees null, because a bool dependency property defaults to
            // false.
            get { return (bool)GetValue(PrintHeaderProperty); }
            set { SetValue(PrintHeaderProperty, value); }
        }

        public bool PrintFooter
        {
            get { return (bool)GetValue(PrintFooterProperty); }
            set { SetValue(PrintFooterProperty, value); }
        }

        public FrameworkElement PrintVisual
        {
            // The FrameworkElement cast returns null while nothing has been set.
            get { return (FrameworkElement)GetValue(PrintVisualProperty); }
            set { SetValue(PrintVisualProperty, value); }
        }

        /// <summary>
        /// The header and footer wrappers follow the same pattern as PrintVisual, one per
        /// registered slot.
        /// </summary>
        public FrameworkElement Header1Element
        {
            get { return (FrameworkElement)GetValue(Header1ElementProperty); }
            set { SetValue(Header1ElementProperty, value); }
        }

        public FrameworkElement Header2Element
        {
            get { return (FrameworkElement)GetValue(Header2ElementProperty); }
            set { SetValue(Header2ElementProperty, value); }
        }

        public FrameworkElement Header3Element
        {
            get { return (FrameworkElement)GetValue(Header3ElementProperty); }
            set { SetValue(Header3ElementProperty, value); }
        }

        public FrameworkElement Footer1Element
        {
            get { return (FrameworkElement)GetValue(Footer1ElementProperty); }
            set { SetValue(Footer1ElementProperty, value); }
        }

        public FrameworkElement Footer2Element
        {
            get { return (FrameworkElement)GetValue(Footer2ElementProperty); }
            set { SetValue(Footer2ElementProperty, value); }
        }

        public FrameworkElement Footer3Element
        {
            get { return (FrameworkElement)GetValue(Footer3ElementProperty); }
            set { SetValue(Footer3ElementProperty, value); }
        }
    }

}
