/*
 * Hosts a chart item that uses itself as its data context. When the mouse leaves after a short
 * start-up period, it copies its rendered size into its item properties.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Dorrerix.Grafcet.View.Other;
using System.Windows.Threading;
using System.ComponentModel;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Controls;

namespace Dorrerix.Grafcet.View.Controls
{
    /// <summary>
    /// Interaction logic for ChartBox.xaml
    /// </summary>
    public partial class ChartBox : GrafcetItem, INotifyPropertyChanged
    {
        private bool _IsMouseOverItem = false;

        /// <summary>
        /// Setting false stores ActualWidth and ActualHeight in P only when more than 301 ms have
        /// passed since CreateTime. Example: CreateTime is 10:00:00.000. At 10:00:00.200 the
        /// shifted time is 09:59:59.899, which is not later, so nothing is stored. At 10:00:00.400
        /// the shifted time is 10:00:00.099, so the size is saved.
        /// </summary>
        public bool IsMouseOverItem
        {
            get { return _IsMouseOverItem; }
            set
            {
                _IsMouseOverItem = value;
                if ((_IsMouseOverItem==false)&&(DateTime.Now.AddMilliseconds(-301) > CreateTime))
                {
                    SetRecorderItemRenderSize(ActualWidth, ActualHeight);
                }
    
            }
        }

        public TrendViewModel ViewModel
        {
            get;
            set;
        }

        /// <summary>
        /// Stores the rendered size of the chart box in its item properties (saved with the chart).
        /// </summary>
        private void SetRecorderItemRenderSize(double width, double height)
        {
            // Returns without writing when no properties object is attached.
            if (P == null)
                return;
            P.Width = width;
            P.Height = height;
        }

        public ChartBox() : base()
        {
            InitializeComponent();
            // Bindings in the XAML resolve against this control's own properties.
            this.DataContext = this;
        }
    }

}
