/*
 * Holds the user-editable settings of a tube object as auto-properties and does no computing or
 * validation of its own. Each property's attributes tell the property grid where and how to show
 * it: a localized category path, a display-name key, a description key, a sort position and, for
 * some, an editor type. The settings fall into four groups: appearance, colours, the text box, and
 * operands. The class is marked [Serializable], so it can be used with .NET serialization that
 * needs that attribute.
 */
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using Dorrerix.SpsVisu.Ui.PropertyOperand;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    /// <summary>
    /// Category sort-order attributes rank the operand group (2) ahead of the text-box group (3)
    /// under the main settings, and backslashes in each path separate a master category from its
    /// sub-categories.
    /// </summary>
    [System.Serializable]
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_TubeOperand", 2)]
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_TextBox", 3)]
    public class SpsVisuObjectUserDataTube : SpsVisuObjectUserDataBuiltObj
    {
        /// <summary>
        /// Appearance members are ranked 1 to 4 by SortOrder: design choice first, then flange
        /// thickness, flange width and tube thickness. Here and on every other property in this
        /// file, the same key string is passed for the category, the display name and the
        /// description, and it matches the property name.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("SelectedSpsVisuTubeDesign")]
        [LocalizedDescriptionAttributes("SelectedSpsVisuTubeDesign")]
        [SortOrder(1)]
        public SpsVisuTubeDesign SelectedSpsVisuTubeDesign { get; set; }
        private SpsVisuTubeDesign _selectedSpsVisuTubeDesign;

        /// <summary>
        /// Flange thickness, flange width and tube thickness all name
        /// DorrerixDoubleTubeThicknessPropertyEditor, so any change to that editor affects all
        /// three fields alike.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("TubeFlangeThickness")]
        [LocalizedDescriptionAttributes("TubeFlangeThickness")]
        [Editor(typeof(DorrerixDoubleTubeThicknessPropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(2)]
        public double TubeFlangeThickness { get; set; }
        private double _tubeFlangeThickness;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("TubeFlangeWidth")]
        [LocalizedDescriptionAttributes("TubeFlangeWidth")]
        [Editor(typeof(DorrerixDoubleTubeThicknessPropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(3)]
        public double TubeFlangeWidth { get; set; }
        private double _tubeFlangeWidth;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("TubeTubeThickness")]
        [LocalizedDescriptionAttributes("TubeTubeThickness")]
        [Editor(typeof(DorrerixDoubleTubeThicknessPropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(4)]
        public double TubeTubeThickness { get; set; }
        private double _tubeTubeThickness;

        /// <summary>
        /// The colour brushes sit one level deeper, in Cat_ColorSettings under Cat_Appearance, and
        /// are edited with BrushPropertyEditor from the imported Actipro namespace. Within that
        /// group the fill brush is ranked 1 and the font brush 10.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("FillColorBrushHigh")]
        [LocalizedDescriptionAttributes("FillColorBrushHigh")]
        [SortOrder(1)]
        [Editor(typeof(BrushPropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Brush FillColorBrushHigh { get; set; }
        private Brush _fillColorBrushHigh;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("TubeFontColorBrush")]
        [LocalizedDescriptionAttributes("TubeFontColorBrush")]
        [SortOrder(10)]
        [Editor(typeof(BrushPropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Brush TubeFontColorBrush { get; set; }
        private Brush _tubeFontColorBrush;

        /// <summary>
        /// The tube's text and its font size form the Cat_TextBox group, with the text first (1)
        /// and the size second (2). The text property names no editor of its own.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_TextBox")]
        [LocalizedDisplayNameAttributes("TubeText")]
        [LocalizedDescriptionAttributes("TubeText")]
        [SortOrder(1)]
        public string TubeText { get; set; }
        private string _tubeText;


        /// <summary>
        /// Font size names DorrerixPositiveDoublePropertyEditor, unlike the thickness values in the
        /// appearance group, which use the tube-thickness editor.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_TextBox")]
        [LocalizedDisplayNameAttributes("FontSizeTube")]
        [LocalizedDescriptionAttributes("FontSizeTube")]
        [SortOrder(2)]
        [Editor(typeof(DorrerixPositiveDoublePropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double FontSizeTube { get; set; }
        private double _fontSizeTube;

        /// <summary>
        /// Each of the three operand strings is entered with
        /// DorrerixOperandEditorForPropertyEditor: tube at SortOrder 1, blink at 2 and pulse at 3.
        /// Each one has a PropertyOperandBase property of matching name beside it in the same
        /// category.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_TubeOperand")]
        [LocalizedDisplayNameAttributes("TubeOperandStr")]
        [LocalizedDescriptionAttributes("TubeOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(1)]
        public string TubeOperandStr { get; set; }
        private string _tubeOperandStr;

        /// <summary>
        /// Every operand object is marked FixedNotVisible with its own property name, and all three
        /// share SortOrder 100. That rank is far above the 1 to 3 used by the operand strings, so
        /// in ordering the objects come after the strings in the Cat_TubeOperand category.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_TubeOperand")]
        [LocalizedDisplayNameAttributes("TubeOperandPropertyOperand")]
        [LocalizedDescriptionAttributes("TubeOperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("TubeOperandPropertyOperand")]
        public PropertyOperandBase TubeOperandPropertyOperand { get; set; }
        private PropertyOperandBase _tubeOperandPropertyOperand;


        /// <summary>
        /// The blink operand string is ranked second in the operand group, and its operand object
        /// follows as BlinkOperandPropertyOperand.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_TubeOperand")]
        [LocalizedDisplayNameAttributes("BlinkOperandStr")]
        [LocalizedDescriptionAttributes("BlinkOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(2)]
        public string BlinkOperandStr { get; set; }
        private string _blinkOperandStr;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_TubeOperand")]
        [LocalizedDisplayNameAttributes("BlinkOperandPropertyOperand")]
        [LocalizedDescriptionAttributes("BlinkOperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("BlinkOperandPropertyOperand")]
        public PropertyOperandBase BlinkOperandPropertyOperand { get; set; }
        private PropertyOperandBase _blinkOperandPropertyOperand;

        /// <summary>
        /// The pulse operand string is ranked third in the operand group, and
        /// PulseOperandPropertyOperand is its companion flagged FixedNotVisible.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_TubeOperand")]
        [LocalizedDisplayNameAttributes("PulseOperandStr")]
        [LocalizedDescriptionAttributes("PulseOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor),
            typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(3)]
        public string PulseOperandStr { get; set; }
        private string _pulseOperandStr;


        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_TubeOperand")]
        [LocalizedDisplayNameAttributes("PulseOperandPropertyOperand")]
        [LocalizedDescriptionAttributes("PulseOperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("PulseOperandPropertyOperand")]
        public PropertyOperandBase PulseOperandPropertyOperand { get; set; }
        private PropertyOperandBase _pulseOperandPropertyOperand;
    }
}
