// Stand-in for SciChart's series view models (assembly SciChart.Charting). SciChart is a
// commercial chart library that cannot be had here; the renderer is not rebuilt. These only carry
// the settings and the data series that Dorrerix.Controls' trend code sets.

using System.Windows.Media;
using SciChart.Charting.Model.DataSeries;

namespace SciChart.Charting.Model.ChartSeries
{
    /// <summary>
    /// One drawn series of a chart, bound to its data.
    /// </summary>
    public interface IRenderableSeriesViewModel
    {
        IDataSeries DataSeries { get; set; }
    }

    /// <summary>
    /// A series drawn as a filled area (digital signals in the trend).
    /// </summary>
    public class MountainRenderableSeriesViewModel : IRenderableSeriesViewModel
    {
        public IDataSeries DataSeries { get; set; }

        public bool AntiAliasing { get; set; }

        public Brush Fill { get; set; }

        public Color Stroke { get; set; }

        public bool IsDigitalLine { get; set; }
    }

    /// <summary>
    /// A series drawn as a line (analog signals in the trend).
    /// </summary>
    public class LineRenderableSeriesViewModel : IRenderableSeriesViewModel
    {
        public IDataSeries DataSeries { get; set; }

        public bool AntiAliasing { get; set; }

        public double StrokeThickness { get; set; }

        public Color Stroke { get; set; }

        public string StyleKey { get; set; }

        public bool IsDigitalLine { get; set; }
    }
}
