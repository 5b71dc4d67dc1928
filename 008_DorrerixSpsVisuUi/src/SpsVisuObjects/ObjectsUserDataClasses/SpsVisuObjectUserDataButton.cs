/*
 * Button settings that a property grid edits. Class-level attributes sort the categories as
 * operand 3, properties 4 and text box 5. Each property carries a category, a display name and a
 * description, which are localization keys equal to the property names, and a sort order within
 * its category. The operand string gets a custom editor, and the PropertyOperandBase value beside
 * it is marked FixedNotVisible.
 */
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using System;
using System.ComponentModel;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    /// <summary>
    /// Binary serialization of this type covers every field, including the PropertyOperandBase
    /// reference, so that type must also be serializable or serialization throws.
    /// </summary>
    [Serializable]
    //Sort Order for Category Names
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_ButtonOperand", 3)]
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_ButtonProperties", 4)]
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_TextBox", 5)]
    public class SpsVisuObjectUserDataButton : SpsVisuObjectUserDataBuiltObj
    {
        /// <summary>
        /// The five backing fields start at null or false until the grid or other code sets them.
        /// </summary>
        private string _buttonText;
        private string _buttonOperandStr;
        private PropertyOperandBase _buttonOperandPropertyOperand;
        private bool _buttonIsOpener;
        private bool _buttonIsToggleButton;

        //Field Name, Sort number, Name, Description
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_TextBox")]
        [LocalizedDisplayNameAttributes("ButtonText")]
        [LocalizedDescriptionAttributes("ButtonText")]
        [SortOrder(2)]
        public string ButtonText
        {
            get => _buttonText;
            set => _buttonText = value;
        }

        /// <summary>
        /// ButtonText also uses SortOrder 2, but in the text box category, so the two values do not
        /// clash.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("ButtonOperandStr")]
        [LocalizedDescriptionAttributes("ButtonOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(2)]
        public string ButtonOperandStr
        {
            get => _buttonOperandStr;
            set => _buttonOperandStr = value;
        }

        /// <summary>
        /// SortOrder 100 puts this entry after ButtonOperandStr (2) within the same operand
        /// category.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("ButtonOperandPropertyOperand")]
        [LocalizedDescriptionAttributes("ButtonOperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("ButtonOperandPropertyOperand")]
        public PropertyOperandBase ButtonOperandPropertyOperand
        {
            get => _buttonOperandPropertyOperand;
            set => _buttonOperandPropertyOperand = value;
        }

        /// <summary>
        /// In the button properties category, ButtonIsOpener (2) sorts before ButtonIsToggleButton
        /// (3).
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonProperties")]
        [LocalizedDisplayNameAttributes("ButtonIsOpener")]
        [LocalizedDescriptionAttributes("ButtonIsOpener")]
        [SortOrder(2)]//Field Name, Sort number, Name, Description
        public bool ButtonIsOpener
        {
            get { return _buttonIsOpener; }
            set { _buttonIsOpener = value; }
        }

        /// <summary>
        /// Plain bool flag; it defaults to false, and no code here ties it to ButtonIsOpener.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonProperties")]
        [LocalizedDisplayNameAttributes("ButtonIsToggleButton")]
        [LocalizedDescriptionAttributes("ButtonIsToggleButton")]
        [SortOrder(3)]//Field Name, Sort number, Name, Description
        public bool ButtonIsToggleButton
        {
            get => _buttonIsToggleButton;
            set => _buttonIsToggleButton = value;
        }
    }
}
