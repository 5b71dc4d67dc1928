/*
 * PropertyEditor for operands whose ValueTemplateKey is a plain settable auto-property, null until
 * a key is assigned.
 */
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;


namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors
{
    internal class DorrerixOperandEditorForPropertyEditor: PropertyEditor
    {
        private object _valueTemplateKey;
        public override object ValueTemplateKey { get; set; }
    }
}
