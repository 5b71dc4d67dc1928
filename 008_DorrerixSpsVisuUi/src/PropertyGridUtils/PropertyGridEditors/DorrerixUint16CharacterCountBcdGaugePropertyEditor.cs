using ActiproSoftware.Windows.Controls.Editors.Interop.Grids.PropertyEditors;
using System.Windows;
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using pbc = Dorrerix.SpsVisu.Ui.Properties.Resources;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors
{

    /// <summary>
    /// Represents an editor for editing a <b>Int16</b> property value where the value may be displayed
    /// as a <see cref="ActiproSoftware.Windows.Controls.Gauge.Wpf.BcdGauge"/> instead of in it's typical editing interface.
    /// </summary>
    public class DorrerixUint16CharacterCountBcdGaugePropertyEditor : Int16PropertyEditor
    {
    }
}
