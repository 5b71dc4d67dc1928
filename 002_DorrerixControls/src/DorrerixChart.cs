using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Media;
using System.Xml.Serialization;
using GalaSoft.MvvmLight;
using SciChart.Charting.Model.ChartSeries;
using SciChart.Charting.Visuals.Axes;

namespace Dorrerix.Controls
{
    /// <summary>
    /// One chart of the trend recorder: a digital chart holds one channel, an analog chart one or
    /// more channels that share the Y axis.
    /// </summary>
    public class DorrerixChart : ObservableObject
    {
        public const double AnalogChartHeight = 200;

        public const double BooleanChartHeight = 50;

        /// <summary>
        /// The last chart also shows the time axis, so it needs more height.
        /// </summary>
        public const double LastBooleanChartHeight = 80;

        private DorrerixChartData data;
        private AutoRange autoRangeYAxis = AutoRange.Never;
        private bool isXAxisVisible;

        /// <summary>
        /// Used by XmlSerializer when a saved trend is read.
        /// </summary>
        public DorrerixChart()
        {
            this.Data = new DorrerixChartData();
        }

        public DorrerixChart(TrendViewModel trendViewModel) : this()
        {
            this.TrendViewModel = trendViewModel;
        }

        /// <summary>
        /// XmlSerializer sets a new instance when a saved trend is read; its channels get their
        /// series in <see cref="TrendViewModel.RestoreData"/>.
        /// </summary>
        public DorrerixChartData Data
        {
            get => this.data;
            set
            {
                this.data = value;
                value.ChannelCollection.CollectionChanged += this.ChannelCollection_CollectionChanged;
            }
        }

        /// <summary>
        /// The view model that draws this chart; a chart read back from XML gets it in
        /// <see cref="TrendViewModel.RestoreData"/>.
        /// </summary>
        internal TrendViewModel TrendViewModel { get; set; }

        /// <summary>
        /// One series per channel, in the order of <see cref="DorrerixChartData.ChannelCollection"/>.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<IRenderableSeriesViewModel> RenderableSeries { get; } = new ObservableCollection<IRenderableSeriesViewModel>();

        public AutoRange AutoRangeYAxis
        {
            get => this.autoRangeYAxis;
            set => this.Set(ref this.autoRangeYAxis, value);
        }

        public bool IsXAxisVisible
        {
            get => this.isXAxisVisible;
            set => this.Set(ref this.isXAxisVisible, value);
        }

        /// <summary>
        /// Adds an existing channel (e.g. one moved from another chart) with its series.
        /// </summary>
        public void AddChannel(DorrerixChartChannel channel)
        {
            this.Data.ChannelCollection.Add(channel);
        }

        /// <summary>
        /// Adds a new channel; an analog channel makes this an analog chart.
        /// </summary>
        public void AddChannel(TrendViewModel trendViewModel, string name, Color lineColor, bool isDigitalLine)
        {
            var channel = new DorrerixChartChannel { Name = name, LineColor = lineColor, IsDigitalLine = isDigitalLine };
            if (!isDigitalLine)
            {
                this.Data.IsAnalogChart = true;
                this.Data.ChartHeight = AnalogChartHeight;
                this.AutoRangeYAxis = AutoRange.Always;
            }

            this.TrendViewModel = trendViewModel;
            this.Data.ChannelCollection.Add(channel);
        }

        /// <summary>
        /// Keeps one series per channel: a removed channel takes its series along, an added one gets
        /// its series once the chart has its view model.
        /// </summary>
        private void ChannelCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (DorrerixChartChannel channel in e.OldItems ?? Array.Empty<object>())
            {
                this.RenderableSeries.Remove(this.RenderableSeries.FirstOrDefault(s => s.DataSeries == channel.ChannelDataSeries));
            }

            foreach (DorrerixChartChannel channel in e.NewItems ?? Array.Empty<object>())
            {
                this.TrendViewModel?.AddRenderableSeries(this, channel);
            }
        }
    }

    /// <summary>
    /// The saved part of a chart.
    /// </summary>
    public class DorrerixChartData : ObservableObject
    {
        private bool isAnalogChart;
        private double chartHeight = DorrerixChart.BooleanChartHeight;

        public ObservableCollection<DorrerixChartChannel> ChannelCollection { get; } = new ObservableCollection<DorrerixChartChannel>();

        public bool IsAnalogChart
        {
            get => this.isAnalogChart;
            set => this.Set(ref this.isAnalogChart, value);
        }

        public double ChartHeight
        {
            get => this.chartHeight;
            set => this.Set(ref this.chartHeight, value);
        }
    }
}
