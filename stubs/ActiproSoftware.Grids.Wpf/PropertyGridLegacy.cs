// Stand-in for the older Actipro WPF PropertyGrid types (commercial, cannot be had here) that the project
// still names: the editor base and the data accessors its sort comparer reads. No property grid is rebuilt.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows;

namespace ActiproSoftware.Windows.Controls.PropertyGrid.Editors
{
    /// <summary>Stand-in: base of the old property-grid editors.</summary>
    public class PropertyEditor
    {
        public virtual object ValueTemplateKey { get; set; }
        public virtual DataTemplate ValueTemplate { get; set; }
    }
}

namespace ActiproSoftware.Windows.Controls.PropertyGrid.Primitives
{
    /// <summary>Stand-in: an entry shown by the property grid.</summary>
    public interface IDataAccessor
    {
        string DisplayName { get; }
        int SortImportance { get; }
    }

    /// <summary>Stand-in: an entry that stands for a property.</summary>
    public interface IPropertyDataAccessor : IDataAccessor
    {
    }

    /// <summary>Stand-in: a property entry built from a PropertyDescriptor.</summary>
    public class PropertyDescriptorDataAccessorBase : IPropertyDataAccessor
    {
        public PropertyDescriptorDataAccessorBase(PropertyDescriptor propertyDescriptor)
        {
            PropertyDescriptor = propertyDescriptor;
        }

        public PropertyDescriptor PropertyDescriptor { get; }
        public virtual string DisplayName => PropertyDescriptor?.DisplayName;
        public int SortImportance { get; set; }
    }

    /// <summary>Stand-in: one entry for a property shared by several selected objects.</summary>
    public class MergedPropertyDataAccessor : IPropertyDataAccessor
    {
        public IList PropertyDataAccessors { get; } = new ArrayList();
        public string DisplayName => (PropertyDataAccessors.Count > 0) ? (PropertyDataAccessors[0] as IDataAccessor)?.DisplayName : null;
        public int SortImportance { get; set; }
    }
}
