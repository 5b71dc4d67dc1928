// Stand-in for the Actipro WPF Grids library (commercial, cannot be had here). The project names these
// property-grid editor types in [Editor] attributes and as base classes; no property grid is rebuilt.
namespace ActiproSoftware.Windows.Controls.Grids.PropertyEditors
{
    /// <summary>Stand-in: base of the property-grid editors; holds the value template key.</summary>
    public class PropertyEditor
    {
        public virtual object ValueTemplateKey { get; set; }
    }

    /// <summary>Stand-in: editor for Brush values.</summary>
    public class BrushPropertyEditor : PropertyEditor
    {
    }
}

namespace ActiproSoftware.Windows.Controls.Grids.PropertyData
{
    /// <summary>Stand-in: factory that builds the grid's data from type descriptors.</summary>
    public class TypeDescriptorFactory
    {
    }
}
