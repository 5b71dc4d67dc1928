/*
 * Holds the user-editable settings of a multi-position switch object as plain auto-properties.
 * Attributes on each property let a property grid show them under localized categories, display
 * names and descriptions in a fixed order. The class declares no methods, checks or change
 * notifications, so callers read and write the properties directly, and only the attributes shape
 * how a grid presents them. The settings form a switch group (position counts, start position,
 * last-run flag and orientation) and an operand group. The operand group has four right-hand and
 * three left-hand slots, each holding an operand string, a hidden operand object and an IsOpener
 * flag. A separate resize flag sits in the size category.
 */
using System;
using System.ComponentModel;
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using Dorrerix.SpsVisu.Ui.PropertyOperand;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    /// <summary>
    /// Serializable makes runtime serialization write every instance field, including the hidden
    /// backing fields of the auto-properties. Every field type, PropertyOperandBase included, must
    /// therefore be serializable for that to succeed. The class-level sort orders rank the
    /// subcategories under MasterCat_MainSettings from 2 to 5. No property declared in this class
    /// uses Cat_ButtonProperties or Cat_TextBox, and Cat_Size, which
    /// MultiSwitchResizeEvenlyModeIsOn uses, is not ranked here. Properties without initializers
    /// start at their type defaults: ints at 0, bools at false, strings and operand objects at
    /// null.
    /// </summary>
    [Serializable]
    // Reihenfolge im PropertyGrid der Kategorien
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_MultiSwitchSettings", 2)]
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_ButtonOperand", 3)]
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_ButtonProperties", 4)]
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_TextBox", 5)]
    public class SpsVisuObjectUserDataMultiSwitch : SpsVisuObjectUserDataBuiltObj
    {
        private int _switchPositionsRight;
        private int _switchPositionsLeft;
        private int _initValueMultiSwitch;
        private bool _useLastRunValueForInitValueMultiSwitch;
        private bool _isHorizontalMultiSwitch;


        // ------------------------------------------------
        // MultiSwitchRight1
        // ------------------------------------------------
        private string _multiSwitchRight1OperandStr;
        private PropertyOperandBase _multiSwitchRight1PropertyOperand;
        private bool _multiSwitchRight1IsOpener;

        // ------------------------------------------------
        // MultiSwitchRight2
        // ------------------------------------------------
        private string _multiSwitchRight2OperandStr;
        private PropertyOperandBase _multiSwitchRight2PropertyOperand;
        private bool _multiSwitchRight2IsOpener;

        // ------------------------------------------------
        // MultiSwitchRight3
        // ------------------------------------------------
        private string _multiSwitchRight3OperandStr;
        private PropertyOperandBase _multiSwitchRight3PropertyOperand;
        private bool _multiSwitchRight3IsOpener;

        // ------------------------------------------------
        // MultiSwitchRight4
        // ------------------------------------------------
        private string _multiSwitchRight4OperandStr;
        private PropertyOperandBase _multiSwitchRight4PropertyOperand;
        private bool _multiSwitchRight4IsOpener;

        // ------------------------------------------------
        // MultiSwitchLeft1
        // ------------------------------------------------
        private string _multiSwitchLeft1OperandStr;
        private PropertyOperandBase _multiSwitchLeft1PropertyOperand;
        private bool _multiSwitchLeft1IsOpener;

        // ------------------------------------------------
        // MultiSwitchLeft2
        // ------------------------------------------------
        private string _multiSwitchLeft2OperandStr;
        private PropertyOperandBase _multiSwitchLeft2PropertyOperand;
        private bool _multiSwitchLeft2IsOpener;

        // ------------------------------------------------
        // MultiSwitchLeft3
        // ------------------------------------------------
        private string _multiSwitchLeft3OperandStr;
        private PropertyOperandBase _multiSwitchLeft3PropertyOperand;
        private bool _multiSwitchLeft3IsOpener;


        private bool _multiSwitchResizeEvenlyModeIsOn;




        // ------------------------------------------------
        // MultiSwitchRight
        // ------------------------------------------------
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_MultiSwitchSettings")]
        [LocalizedDisplayNameAttributes("SwitchPositionsRight")]
        [LocalizedDescriptionAttributes("SwitchPositionsRight")]
        [SortOrder(1)]
        [Editor(typeof(DorrerixMultiSwitchPositionsRightIntPropertyEditor), typeof(PropertyEditor))]
        public int SwitchPositionsRight { get; set; }

        /// <summary>
        /// Left-hand position count, with SortOrder 2 directly under the right-hand count. Like
        /// SwitchPositionsRight, its setter stores any int unchecked. Nothing here ties it to the
        /// three left operand slots, so a value of 5 is kept as is even though only Left1 to Left3
        /// exist.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_MultiSwitchSettings")]
        [LocalizedDisplayNameAttributes("SwitchPositionsLeft")]
        [LocalizedDescriptionAttributes("SwitchPositionsLeft")]
        [SortOrder(2)]
        [Editor(typeof(DorrerixMultiSwitchPositionsLeftIntPropertyEditor), typeof(PropertyEditor))]
        public int SwitchPositionsLeft { get; set; }

        /// <summary>
        /// Start position of the switch, edited through its own editor type rather than one of the
        /// two count editors. No code in this class checks it against SwitchPositionsRight or
        /// SwitchPositionsLeft. A value outside the configured positions is stored unchanged, and
        /// the default is 0.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_MultiSwitchSettings")]
        [LocalizedDisplayNameAttributes("InitValueMultiSwitch")]
        [LocalizedDescriptionAttributes("InitValueMultiSwitch")]
        [SortOrder(3)]
        [Editor(typeof(DorrerixMultiSwitchInitPositionIntPropertyEditor), typeof(PropertyEditor))]
        public int InitValueMultiSwitch { get; set; }

        /// <summary>
        /// Has no Editor attribute, so the grid edits it with whatever it uses for a plain bool.
        /// Both this flag and InitValueMultiSwitch are always stored side by side. Which of them
        /// takes effect is decided by the code that reads them, not here.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_MultiSwitchSettings")]
        [LocalizedDisplayNameAttributes("UseLastRunValueForInitValueMultiSwitch")]
        [LocalizedDescriptionAttributes("UseLastRunValueForInitValueMultiSwitch")]
        [SortOrder(4)]
        public bool UseLastRunValueForInitValueMultiSwitch { get; set; }



        /// <summary>
        /// FixedNotVisible marks the orientation flag as not shown in the grid, keyed by its own
        /// name. SortOrder 100 sets it well apart from the visible switch settings numbered 1 to 4.
        /// It defaults to false when never set.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_MultiSwitchSettings")]
        [LocalizedDisplayNameAttributes("IsHorizontalMultiSwitch")]
        [LocalizedDescriptionAttributes("IsHorizontalMultiSwitch")]
        [FixedNotVisible("IsHorizontalMultiSwitch")]
        [SortOrder(100)]
        public bool IsHorizontalMultiSwitch { get; set; }

        // ------------------------------------------------
        // MultiSwitchRight1
        // ------------------------------------------------
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchRight1OperandStr")]
        [LocalizedDescriptionAttributes("MultiSwitchRight1OperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(1)]
        public string MultiSwitchRight1OperandStr { get; set; }

        /// <summary>
        /// Operand object for slot Right1, paired with MultiSwitchRight1OperandStr. It is hidden
        /// through FixedNotVisible and given the shared SortOrder 100 that every hidden operand
        /// object here uses. The two are plain independent auto-properties, so setting the string
        /// does not change this object, and the reverse holds too.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchRight1PropertyOperand")]
        [LocalizedDescriptionAttributes("MultiSwitchRight1PropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("MultiSwitchRight1PropertyOperand")]
        public PropertyOperandBase MultiSwitchRight1PropertyOperand { get; set; }

        /// <summary>
        /// Slot flags and strings interleave in the operand category: right slot n gets SortOrder
        /// 2n-1 for its string and 2n for this flag. Right1 therefore shows its string at 1 and
        /// this flag at 2, and Right3 at 5 and 6. A new slot must keep this pairing or the grid
        /// order shifts.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchRight1IsOpener")]
        [LocalizedDescriptionAttributes("MultiSwitchRight1IsOpener")]
        [SortOrder(2)]
        public bool MultiSwitchRight1IsOpener{ get; set; }

        // ------------------------------------------------
        // MultiSwitchRight2
        // ------------------------------------------------
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchRight2OperandStr")]
        [LocalizedDescriptionAttributes("MultiSwitchRight2OperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(3)]
        public string MultiSwitchRight2OperandStr { get; set; }

        /// <summary>
        /// Hidden operand object for slot Right2, at SortOrder 100 like the other hidden operands.
        /// It is not synchronized with MultiSwitchRight2OperandStr by any code in this class.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchRight2PropertyOperand")]
        [LocalizedDescriptionAttributes("MultiSwitchRight2PropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("MultiSwitchRight2PropertyOperand")]
        public PropertyOperandBase MultiSwitchRight2PropertyOperand { get; set; }


        /// <summary>
        /// IsOpener flag of slot Right2, at 4 by the 2n rule, right after the Right2 string at 3.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchRight2IsOpener")]
        [LocalizedDescriptionAttributes("MultiSwitchRight2IsOpener")]
        [SortOrder(4)]
        public bool MultiSwitchRight2IsOpener { get; set; }

        // ------------------------------------------------
        // MultiSwitchRight3
        // ------------------------------------------------
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchRight3OperandStr")]
        [LocalizedDescriptionAttributes("MultiSwitchRight3OperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(5)]
        public string MultiSwitchRight3OperandStr { get; set; }

        /// <summary>
        /// Hidden operand object for slot Right3. It has the same FixedNotVisible marking and
        /// SortOrder 100 as the other operand objects.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchRight3PropertyOperand")]
        [LocalizedDescriptionAttributes("MultiSwitchRight3PropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("MultiSwitchRight3PropertyOperand")]
        public PropertyOperandBase MultiSwitchRight3PropertyOperand { get; set; }

        /// <summary>
        /// IsOpener flag of slot Right3, at 6 by the 2n rule, after the Right3 string at 5.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchRight3IsOpener")]
        [LocalizedDescriptionAttributes("MultiSwitchRight3IsOpener")]
        [SortOrder(6)]
        public bool MultiSwitchRight3IsOpener { get; set; }

        // ------------------------------------------------
        // MultiSwitchRight4
        // ------------------------------------------------
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchRight4OperandStr")]
        [LocalizedDescriptionAttributes("MultiSwitchRight4OperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(7)]
        public string MultiSwitchRight4OperandStr { get; set; }

        /// <summary>
        /// Hidden operand object for slot Right4, the last right-hand slot, which has no
        /// counterpart on the left side.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchRight4PropertyOperand")]
        [LocalizedDescriptionAttributes("MultiSwitchRight4PropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("MultiSwitchRight4PropertyOperand")]
        public PropertyOperandBase MultiSwitchRight4PropertyOperand { get; set; }

        /// <summary>
        /// IsOpener flag of slot Right4, at 8. It closes the right-hand block, whose orders run
        /// from 1 to 8.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchRight4IsOpener")]
        [LocalizedDescriptionAttributes("MultiSwitchRight4IsOpener")]
        [SortOrder(8)]
        public bool MultiSwitchRight4IsOpener { get; set; }

        // ------------------------------------------------
        // MultiSwitchLeft1
        // ------------------------------------------------
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchLeft1OperandStr")]
        [LocalizedDescriptionAttributes("MultiSwitchLeft1OperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(9)]
        public string MultiSwitchLeft1OperandStr { get; set; }

        /// <summary>
        /// Hidden operand object for slot Left1, marked and ordered like the right-hand operand
        /// objects.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchLeft1PropertyOperand")]
        [LocalizedDescriptionAttributes("MultiSwitchLeft1PropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("MultiSwitchLeft1PropertyOperand")]
        public PropertyOperandBase MultiSwitchLeft1PropertyOperand { get; set; }

        /// <summary>
        /// Left slots continue the numbering after the four right ones: left slot k gets 2(k+4)-1
        /// for its string and 2(k+4) for this flag. Left1 lands at 9 and 10, and Left3 at 13 and
        /// 14, so inserting a right slot would require renumbering every left entry.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchLeft1IsOpener")]
        [LocalizedDescriptionAttributes("MultiSwitchLeft1IsOpener")]
        [SortOrder(10)]
        public bool MultiSwitchLeft1IsOpener { get; set; }

        // ------------------------------------------------
        // MultiSwitchLeft2
        // ------------------------------------------------
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchLeft2OperandStr")]
        [LocalizedDescriptionAttributes("MultiSwitchLeft2OperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(11)]
        public string MultiSwitchLeft2OperandStr { get; set; }

        /// <summary>
        /// Hidden operand object for slot Left2, independent of MultiSwitchLeft2OperandStr like the
        /// other slots.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchLeft2PropertyOperand")]
        [LocalizedDescriptionAttributes("MultiSwitchLeft2PropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("MultiSwitchLeft2PropertyOperand")]
        public PropertyOperandBase MultiSwitchLeft2PropertyOperand { get; set; }

        /// <summary>
        /// IsOpener flag of slot Left2, at 12, after the Left2 string at 11.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchLeft2IsOpener")]
        [LocalizedDescriptionAttributes("MultiSwitchLeft2IsOpener")]
        [SortOrder(12)]
        public bool MultiSwitchLeft2IsOpener { get; set; }

        // ------------------------------------------------
        // MultiSwitchLeft3
        // ------------------------------------------------
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchLeft3OperandStr")]
        [LocalizedDescriptionAttributes("MultiSwitchLeft3OperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(13)]
        public string MultiSwitchLeft3OperandStr { get; set; }

        /// <summary>
        /// Hidden operand object for slot Left3, the last of the seven operand objects, all hidden
        /// at SortOrder 100.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchLeft3PropertyOperand")]
        [LocalizedDescriptionAttributes("MultiSwitchLeft3PropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("MultiSwitchLeft3PropertyOperand")]
        public PropertyOperandBase MultiSwitchLeft3PropertyOperand { get; set; }

        /// <summary>
        /// IsOpener flag of slot Left3, at 14. It is the highest visible order in the operand
        /// category.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("MultiSwitchLeft3IsOpener")]
        [LocalizedDescriptionAttributes("MultiSwitchLeft3IsOpener")]
        [SortOrder(14)]
        public bool MultiSwitchLeft3IsOpener { get; set; }







        /// <summary>
        /// Belongs to Cat_Size rather than the multi-switch category, so its SortOrder 10 ranks it
        /// only within that category. The number matches MultiSwitchLeft1IsOpener's, but the two
        /// sit in different categories. The flag defaults to false.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Size")]
        [LocalizedDisplayNameAttributes("MultiSwitchResizeEvenlyModeIsOn")]
        [LocalizedDescriptionAttributes("MultiSwitchResizeEvenlyModeIsOn")]
        [SortOrder(10)]
        public bool MultiSwitchResizeEvenlyModeIsOn { get; set; }
    }
}
