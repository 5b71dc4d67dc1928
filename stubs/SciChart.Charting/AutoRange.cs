// Stand-in for SciChart's axis auto-range mode (assembly SciChart.Charting). SciChart is a
// commercial chart library that cannot be had here; only the values the trend code uses.

namespace SciChart.Charting.Visuals.Axes
{
    /// <summary>
    /// Always: the axis fits its range to the data on every redraw. Never: the range stays as set.
    /// </summary>
    public enum AutoRange
    {
        Always,
        Never
    }
}
