/*
 * Describes the property-grid settings of a calculate object: a calculation type, up to four input
 * operands, one output operand, an invert flag, an active flag and a description. Each operand
 * appears twice, as a string the user edits through the operand editor and as a
 * PropertyOperandBase object that the grid hides. All public members are auto-properties, so the
 * class converts, validates or links nothing, and whatever fills the operand objects must keep
 * them in step with their strings. The attributes supply the localized category, display name,
 * description and grid order of each property.
 */
using System.ComponentModel;
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    /// <summary>
    /// Sorts this settings category among the other localized categories using the value 2; inside
    /// the string, the escaped backslash becomes one backslash that joins the master category key
    /// to the sub-category key.
    /// </summary>
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_BoolCalculateObjSettings", 2)]
    class SpsVisuObjectUserDataCalculateObj : SpsVisuObjectUserDataSizePos
    {
        private bool _rsFlipFlopStatus;
        private CalculateObjCalculateType _selectedCalculateType;
        private string _input1OperandStr;
        private PropertyOperandBase _input1OperandPropertyOperand;
        private string _input2OperandStr;
        private PropertyOperandBase _input2OperandPropertyOperand;
        private string _input3OperandStr;
        private PropertyOperandBase _input3OperandPropertyOperand;
        private string _input4OperandStr;
        private PropertyOperandBase _input4OperandPropertyOperand;
        private string _outputOperandStr;
        private PropertyOperandBase _outputOperandPropertyOperand;
        private bool _invertOutput;
        private bool _calculateObjIsActive;
        private string _descriptionText;
       

        /// <summary>
        /// The grid shows this property first (SortOrder 1). Each localization key equals its
        /// property name, so renaming a property also means renaming its key in the attributes, or
        /// the text lookup changes.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_BoolCalculateObjSettings")]
        [LocalizedDisplayNameAttributes("SelectedCalculateType")]
        [LocalizedDescriptionAttributes("SelectedCalculateType")]
        [SortOrder(1)]
        public CalculateObjCalculateType SelectedCalculateType
        {
            get;set;
        }

        /// <summary>
        /// EditorAttribute names the operand editor as the editor type and the grid's
        /// PropertyEditor as the base type, so the grid edits this string with the custom editor
        /// rather than a plain text box. Inputs 1 to 4 take SortOrder 2 to 5 in sequence.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_BoolCalculateObjSettings")]
        [LocalizedDisplayNameAttributes("Input1OperandStr")]
        [LocalizedDescriptionAttributes("Input1OperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(2)]
        public string Input1OperandStr
        {
            get;set;
        }

        /// <summary>
        /// The parsed counterpart of Input1OperandStr. FixedNotVisible keeps it out of the grid,
        /// and SortOrder 100 places it after every visible setting in case it is shown. Nothing
        /// here updates it when the string changes, so the two can differ until other code assigns
        /// it.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_BoolCalculateObjSettings")]
        [LocalizedDisplayNameAttributes("Input1OperandPropertyOperand")]
        [LocalizedDescriptionAttributes("Input1OperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("Input1OperandPropertyOperand")]
        public PropertyOperandBase Input1OperandPropertyOperand
        {
            get;
            set;
        }

        /// <summary>
        /// Same editor as the first input; SortOrder 3 places it directly below it.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_BoolCalculateObjSettings")]
        [LocalizedDisplayNameAttributes("Input2OperandStr")]
        [LocalizedDescriptionAttributes("Input2OperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(3)]
        public string Input2OperandStr
        {
            get; set;
        }

        /// <summary>
        /// Hidden companion of Input2OperandStr. It shares SortOrder 100 with the other hidden
        /// operands, so this class does not decide their relative order.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_BoolCalculateObjSettings")]
        [LocalizedDisplayNameAttributes("Input2OperandPropertyOperand")]
        [LocalizedDescriptionAttributes("Input2OperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("Input2OperandPropertyOperand")]
        public PropertyOperandBase Input2OperandPropertyOperand
        {
            get;
            set;
        }

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_BoolCalculateObjSettings")]
        [LocalizedDisplayNameAttributes("Input3OperandStr")]
        [LocalizedDescriptionAttributes("Input3OperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(4)]
        public string Input3OperandStr
        {
            get; set;
        }

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_BoolCalculateObjSettings")]
        [LocalizedDisplayNameAttributes("Input3OperandPropertyOperand")]
        [LocalizedDescriptionAttributes("Input3OperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("Input3OperandPropertyOperand")]
        public PropertyOperandBase Input3OperandPropertyOperand
        {
            get;
            set;
        }

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_BoolCalculateObjSettings")]
        [LocalizedDisplayNameAttributes("Input4OperandStr")]
        [LocalizedDescriptionAttributes("Input4OperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(5)]
        public string Input4OperandStr
        {
            get; set;
        }

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_BoolCalculateObjSettings")]
        [LocalizedDisplayNameAttributes("Input4OperandPropertyOperand")]
        [LocalizedDescriptionAttributes("Input4OperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("Input4OperandPropertyOperand")]
        public PropertyOperandBase Input4OperandPropertyOperand
        {
            get;
            set;
        }

        /// <summary>
        /// The result target follows the four inputs (SortOrder 6) and uses the same operand
        /// editor.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_BoolCalculateObjSettings")]
        [LocalizedDisplayNameAttributes("OutputOperandStr")]
        [LocalizedDescriptionAttributes("OutputOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(6)]
        public string OutputOperandStr
        {
            get;
            set;
        }

        /// <summary>
        /// Hidden parsed form of OutputOperandStr, set and kept in step outside this class.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_BoolCalculateObjSettings")]
        [LocalizedDisplayNameAttributes("OutputOperandPropertyOperand")]
        [LocalizedDescriptionAttributes("OutputOperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("OutputOperandPropertyOperand")]
        public PropertyOperandBase OutputOperandPropertyOperand
        {
            get;
            set;
        }

        /// <summary>
        /// Stored only as a flag; this class applies it to no value.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_BoolCalculateObjSettings")]
        [LocalizedDisplayNameAttributes("InvertOutput")]
        [LocalizedDescriptionAttributes("InvertOutput")]
        [SortOrder(7)]
        public bool InvertOutput
        {
            get; set;
        }

        /// <summary>
        /// A plain stored flag with SortOrder 8; the class does not check it before any step.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_BoolCalculateObjSettings")]
        [LocalizedDisplayNameAttributes("CalculateObjIsActive")]
        [LocalizedDescriptionAttributes("CalculateObjIsActive")]
        [SortOrder(8)]
        public bool CalculateObjIsActive
        {
            get; set;
        }

        /// <summary>
        /// Free text shown last (SortOrder 9); it may be null or empty, since nothing sets or
        /// checks it here.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_BoolCalculateObjSettings")]
        [LocalizedDisplayNameAttributes("DescriptionText")]
        [LocalizedDescriptionAttributes("DescriptionText")]
        [SortOrder(9)]
        public string DescriptionText
        {
            get; set;
        }



    }
}
