// Stand-in for SciChart's DoubleRange (assembly SciChart.Data). SciChart is a commercial chart
// library that cannot be had here; this holds only what Dorrerix.Controls' trend code uses.

namespace SciChart.Data.Model
{
    /// <summary>
    /// A range of doubles from Min to Max, e.g. the visible part of a chart's X axis.
    /// </summary>
    public class DoubleRange
    {
        /// <summary>
        /// Needed by XmlSerializer, which writes the trend data (with its visible range) into a saved GRAFCET.
        /// </summary>
        public DoubleRange()
        {
        }

        public DoubleRange(double min, double max)
        {
            Min = min;
            Max = max;
        }

        public double Min { get; set; }

        public double Max { get; set; }

        /// <summary>
        /// Width of the range: Max - Min.
        /// </summary>
        public double Diff => Max - Min;
    }
}
