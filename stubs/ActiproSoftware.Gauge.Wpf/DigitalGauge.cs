// Stand-in for the Actipro WPF Gauge library (commercial, cannot be had here). The project names only this
// control type; no gauge is drawn.
using System.Windows.Controls;

namespace ActiproSoftware.Windows.Controls.Gauge
{
    /// <summary>Stand-in: digital (segment) gauge control.</summary>
    public class DigitalGauge : Control
    {
    }
}
