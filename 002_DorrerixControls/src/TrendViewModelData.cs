using System.Collections.ObjectModel;
using System.Xml.Serialization;
using GalaSoft.MvvmLight;
using SciChart.Charting.Visuals.Axes;
using SciChart.Data.Model;

namespace Dorrerix.Controls
{
    /// <summary>
    /// The data of one trend recorder: its charts (each with its channels) and the view settings.
    /// A GRAFCET chart box keeps it in its item properties, so it is written with XmlSerializer;
    /// the data points go along through <see cref="TrendViewModel.BackupData"/>.
    /// </summary>
    public class TrendViewModelData : ObservableObject
    {
        private AutoRange autoRangeMode = AutoRange.Always;
        private bool isAutoRange;
        private bool isAutoScroll;
        private bool isMinimalMode;
        private bool isMousePanMode;
        private bool isMouseScaleMode;
        private bool isReadOnly;
        private bool isUserDefinedRange;
        private bool separateAnalogChannels;
        private int totalDataPoints;
        private DoubleRange visibleRange = new DoubleRange(0, 1000);

        /// <summary>
        /// The charts from top to bottom; only the last one shows the time axis.
        /// </summary>
        public ObservableCollection<DorrerixChart> ChartCollection { get; } = new ObservableCollection<DorrerixChart>();

        /// <summary>
        /// Auto range of the time axis.
        /// </summary>
        public AutoRange AutoRangeMode
        {
            get => this.autoRangeMode;
            set => this.Set(ref this.autoRangeMode, value);
        }

        public bool IsAutoRange
        {
            get => this.isAutoRange;
            set => this.Set(ref this.isAutoRange, value);
        }

        public bool IsAutoScroll
        {
            get => this.isAutoScroll;
            set => this.Set(ref this.isAutoScroll, value);
        }

        /// <summary>
        /// Charts only, without toolbar (e.g. when printed).
        /// </summary>
        public bool IsMinimalMode
        {
            get => this.isMinimalMode;
            set => this.Set(ref this.isMinimalMode, value);
        }

        public bool IsMousePanMode
        {
            get => this.isMousePanMode;
            set => this.Set(ref this.isMousePanMode, value);
        }

        public bool IsMouseScaleMode
        {
            get => this.isMouseScaleMode;
            set => this.Set(ref this.isMouseScaleMode, value);
        }

        /// <summary>
        /// Locked recording: a new recording does not overwrite the data points.
        /// </summary>
        public bool IsReadOnly
        {
            get => this.isReadOnly;
            set => this.Set(ref this.isReadOnly, value);
        }

        public bool IsUserDefinedRange
        {
            get => this.isUserDefinedRange;
            set => this.Set(ref this.isUserDefinedRange, value);
        }

        /// <summary>
        /// One chart per analog channel instead of one chart for all.
        /// </summary>
        public bool SeparateAnalogChannels
        {
            get => this.separateAnalogChannels;
            set => this.Set(ref this.separateAnalogChannels, value);
        }

        public int TotalDataPoints
        {
            get => this.totalDataPoints;
            set => this.Set(ref this.totalDataPoints, value);
        }

        /// <summary>
        /// The visible part of the time axis in milliseconds.
        /// </summary>
        public DoubleRange VisibleRange
        {
            get => this.visibleRange;
            set => this.Set(ref this.visibleRange, value);
        }

        /// <summary>
        /// The view that shows this data; set when the view is loaded.
        /// </summary>
        [XmlIgnore]
        public TrendView View { get; set; }
    }
}
