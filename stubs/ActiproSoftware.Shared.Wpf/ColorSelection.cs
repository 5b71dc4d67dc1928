// Stand-in for the Actipro WPF shared library (commercial, cannot be had here).
// The project names only this type (as a field type); it holds no behaviour of its own.
using System.Windows.Controls;

namespace ActiproSoftware.Windows.Controls.ColorSelection
{
    /// <summary>
    /// Stand-in for the spectrum colour picker control.
    /// </summary>
    public class SpectrumColorPicker : Control
    {
    }
}
