using System.Collections.ObjectModel;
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

        private readonly TrendViewModel trendViewModel;
        private AutoRange autoRangeYAxis = AutoRange.Never;
        private bool isXAxisVisible;

        /// <summary>
        /// Used by XmlSerializer when a saved trend is read.
        /// </summary>
        public DorrerixChart()
        {
        }

        public DorrerixChart(TrendViewModel trendViewModel)
        {
            this.trendViewModel = trendViewModel;
        }

        public DorrerixChartData Data { get; set; } = new DorrerixChartData();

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
            this.trendViewModel?.AddRenderableSeries(this, channel);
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

            this.Data.ChannelCollection.Add(channel);
            trendViewModel.AddRenderableSeries(this, channel);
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
