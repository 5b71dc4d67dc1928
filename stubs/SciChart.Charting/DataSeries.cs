// Stand-in for SciChart's data series (assembly SciChart.Charting). SciChart is a commercial chart
// library that cannot be had here; this keeps the X/Y values of one series in two lists, with only
// the members that Dorrerix.Controls' trend code uses.

using System.Collections.Generic;

namespace SciChart.Charting.Model.DataSeries
{
    /// <summary>
    /// A series of data points as a chart shows it.
    /// </summary>
    public interface IDataSeries
    {
        /// <summary>
        /// Name shown for the series (legend, tooltip).
        /// </summary>
        string SeriesName { get; set; }
    }

    /// <summary>
    /// X/Y values, appended in X order.
    /// </summary>
    public class DataSeries<TX, TY> : IDataSeries
    {
        public string SeriesName { get; set; }

        public IList<TX> XValues { get; } = new List<TX>();

        public IList<TY> YValues { get; } = new List<TY>();

        /// <summary>
        /// Number of data points.
        /// </summary>
        public int Count => XValues.Count;

        /// <summary>
        /// Y value of the last data point; default(TY) when the series is empty.
        /// </summary>
        public TY LatestYValue => YValues.Count == 0 ? default(TY) : YValues[YValues.Count - 1];

        public void Append(TX x, TY y)
        {
            XValues.Add(x);
            YValues.Add(y);
        }

        public void Clear()
        {
            XValues.Clear();
            YValues.Clear();
        }
    }
}
