using System.Windows.Media;
using System.Xml.Serialization;
using GalaSoft.MvvmLight;
using SciChart.Charting.Model.DataSeries;

namespace Dorrerix.Controls
{
    /// <summary>
    /// One recorded signal (symbol or step variable) of a trend chart. X values are milliseconds
    /// since the recording started; NaN as Y value is a gap.
    /// </summary>
    public class DorrerixChartChannel : ObservableObject
    {
        private readonly DataSeries<double, double> dataSeries = new DataSeries<double, double>();
        private string name;
        private uint lineColorArgb;

        /// <summary>
        /// The renamed channel's series gets the new name too.
        /// </summary>
        public string Name
        {
            get => this.name;
            set
            {
                this.Set(ref this.name, value);
                this.dataSeries.SeriesName = value;
            }
        }

        /// <summary>
        /// Kept as ARGB value, so that the channel type loads without WPF's PresentationCore and
        /// its data paths also run where WPF does not (the tests on Linux).
        /// </summary>
        public Color LineColor
        {
            get => Color.FromArgb((byte)(this.lineColorArgb >> 24), (byte)(this.lineColorArgb >> 16), (byte)(this.lineColorArgb >> 8), (byte)this.lineColorArgb);
            set => this.lineColorArgb = ((uint)value.A << 24) | ((uint)value.R << 16) | ((uint)value.G << 8) | value.B;
        }

        /// <summary>
        /// A 1-bit signal, drawn as a filled area.
        /// </summary>
        public bool IsDigitalLine { get; set; }

        public bool IsAnalogLine => !this.IsDigitalLine;

        [XmlIgnore]
        public IDataSeries ChannelDataSeries => this.dataSeries;

        /// <summary>
        /// Copy of the data points that is saved with the trend (see <see cref="BackupDataPoints"/>).
        /// </summary>
        public SavedChannel SavedDataPoints { get; set; } = new SavedChannel();

        public void AddValue(double x, double y)
        {
            this.dataSeries.Append(x, y);
        }

        /// <summary>
        /// Copies the data points into <see cref="SavedDataPoints"/>, before the trend is saved.
        /// </summary>
        public void BackupDataPoints()
        {
            this.SavedDataPoints = new SavedChannel();
            for (var i = 0; i < this.dataSeries.Count; i++)
            {
                this.SavedDataPoints.Add(new Dp { X = this.dataSeries.XValues[i], Y = this.dataSeries.YValues[i] });
            }
        }

        /// <summary>
        /// Replaces the data points with those of <see cref="SavedDataPoints"/>, after the trend was read.
        /// </summary>
        public void RestoreDataPoints()
        {
            this.dataSeries.Clear();
            foreach (var dp in this.SavedDataPoints)
            {
                this.dataSeries.Append(dp.X, dp.Y);
            }
        }

        /// <summary>
        /// Empties the saved copy, so that cleared data points do not come back with a restore.
        /// </summary>
        public void ClearCache()
        {
            this.SavedDataPoints.Clear();
        }
    }
}
