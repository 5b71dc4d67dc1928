// Stand-in for the Actipro WPF Editors property-grid interop editors (commercial, cannot be had here).
// Only the settings the project's editors assign; nothing is drawn or edited.
using System.Windows;

namespace ActiproSoftware.Windows.Controls.Editors.Interop.PropertyGrid.PropertyEditors
{
    /// <summary>Stand-in: Brush editor.</summary>
    public class BrushPropertyEditor : ActiproSoftware.Windows.Controls.PropertyGrid.Editors.PropertyEditor
    {
        public Visibility CheckBoxVisibility { get; set; }
        public bool IsAlphaComponentVisible { get; set; }
    }

    /// <summary>Stand-in: Int32 editor with bounds and spinner.</summary>
    public class Int32PropertyEditor : ActiproSoftware.Windows.Controls.PropertyGrid.Editors.PropertyEditor
    {
        public int? Minimum { get; set; }
        public int? Maximum { get; set; }
        public Visibility SpinnerVisibility { get; set; }
    }

    /// <summary>Stand-in: Double editor with bounds, spinner and number format.</summary>
    public class DoublePropertyEditor : ActiproSoftware.Windows.Controls.PropertyGrid.Editors.PropertyEditor
    {
        public double? Minimum { get; set; }
        public double? Maximum { get; set; }
        public Visibility SpinnerVisibility { get; set; }
        public string Format { get; set; }
    }
}

namespace ActiproSoftware.Windows.Controls.Editors.Interop.Grids.PropertyEditors
{
    /// <summary>Stand-in: Int16 editor of the Grids property grid.</summary>
    public class Int16PropertyEditor : ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor
    {
    }
}
