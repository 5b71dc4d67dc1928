// Stand-in for SciChart's chart surface (assembly SciChart.Charting). SciChart is a commercial
// chart library that cannot be had here; the renderer is not rebuilt. The trend code only keeps a
// reference to the surface that was loaded last.

using System.Windows.Controls;

namespace SciChart.Charting.Visuals
{
    /// <summary>
    /// Stand-in for the control that draws a chart; it draws nothing.
    /// </summary>
    public class SciChartSurface : Control
    {
    }
}
