/*
 * Holds the user-editable settings of a slider visual object as plain auto-properties, on top of
 * what SpsVisuObjectUserDataBuiltObj already carries. The properties have no logic of their own.
 * Their attributes tell the property grid which localized category, label and description to use
 * and where to place each entry within its category. Some also name an Actipro-based editor to
 * open. Class-level attributes rank the subcategories against each other, and each property's
 * SortOrder ranks it inside its own subcategory. Until a value is assigned, brushes and strings
 * are null, numbers are 0 and flags are false.
 */
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using System.Windows.Controls;
using System.CodeDom;
namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    /// <summary>
    /// These numbers rank category paths, not properties: slider display (1) comes before slider
    /// appearance (2), and the color-area subcategory nested under slider display gets 100, the
    /// largest rank of the three. The doubled backslash in a C# string literal yields a single
    /// backslash, which separates the levels of each path.
    /// </summary>
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay", 1)]
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderAppearance", 2)]
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay\\SubCat_ScalaColorArea", 100)]
    public class SpsVisuObjectUserDataSlider : SpsVisuObjectUserDataBuiltObj
    {
        #region master category MasterCat_MainSettings with sub category Cat_Appearance sub sub category Cat_ColorSettings
        /// <summary>
        /// Belongs to Cat_ColorSettings, which the class-level attributes here give no rank.
        /// SortOrder 10 places it among the other entries of that category. The Brush is held by
        /// reference and stays null until assigned.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("SliderFontColorBrush")]
        [LocalizedDescriptionAttributes("SliderFontColorBrush")]
        [SortOrder(10)]
        [Editor(typeof(BrushPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Brush SliderFontColorBrush { get; set; }

        #endregion


        #region master category MasterCat_MainSettings with sub category Cat_Appearance


        /// <summary>
        /// Inside SubCat_SliderDisplay the entries run by SortOrder: operand string (1), maximum
        /// (2), minimum (3), point frequency (4), labeled point frequency (5), fractional digits
        /// (6), initial value (7), last-run flag (8), and this operand object at 100, so it ranks
        /// last. FixedNotVisible receives this property's own name, as it does for the three layout
        /// gaps.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay")]
        [LocalizedDisplayNameAttributes("CurrentValueSliderPropertyOperand")]
        [LocalizedDescriptionAttributes("CurrentValueSliderPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("CurrentValueSliderPropertyOperand")]
        public PropertyOperandBase CurrentValueSliderPropertyOperand { get; set; }

        /// <summary>
        /// The operand in string form, edited through the operand editor named in Editor. This
        /// property and the PropertyOperandBase property above are separate auto-properties, so
        /// within this class setting one leaves the other unchanged.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay")]
        [LocalizedDisplayNameAttributes("CurrentValueSliderPropertyOperandStr")]
        [LocalizedDescriptionAttributes("CurrentValueSliderPropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(1)]
        public string CurrentValueSliderPropertyOperandStr { get; set; }


        /// <summary>
        /// The maximum ranks before the minimum (2 versus 3), and both use the same scale editor.
        /// This class does not check that the maximum exceeds the minimum, so any pair of doubles
        /// can be stored, including equal or reversed ones.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay")]
        [LocalizedDisplayNameAttributes("PhysicalMaximumValue")]
        [LocalizedDescriptionAttributes("PhysicalMaximumValue")]
        [SortOrder(2)]
        [Editor(typeof(DorrerixTachoScalaDoublePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double PhysicalMaximumValue { get; set; }


        /// <summary>
        /// Defaults to 0, the same as the maximum, so a fresh instance has a zero-width physical
        /// range until both are set.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay")]
        [LocalizedDisplayNameAttributes("PhysicalMinimumValue")]
        [LocalizedDescriptionAttributes("PhysicalMinimumValue")]
        [SortOrder(3)]
        [Editor(typeof(DorrerixTachoScalaDoublePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double PhysicalMinimumValue { get; set; }

        /// <summary>
        /// Both frequencies share an editor type different from the one used for the range limits.
        /// The setter stores whatever double it receives, so any checks come only from that editor
        /// during grid editing.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay")]
        [LocalizedDisplayNameAttributes("PhysicalScalePointsFrequency")]
        [LocalizedDescriptionAttributes("PhysicalScalePointsFrequency")]
        [SortOrder(4)]
        [Editor(typeof(DorrerixTachoScalaPointsFrequencyDoublePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double PhysicalScalePointsFrequency { get; set; }


        /// <summary>
        /// Same shape and editor as the point frequency above, with the next sort rank (5).
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay")]
        [LocalizedDisplayNameAttributes("PhysicalLabledScalePointsFrequency")]
        [LocalizedDescriptionAttributes("PhysicalLabledScalePointsFrequency")]
        [SortOrder(5)]
        [Editor(typeof(DorrerixTachoScalaPointsFrequencyDoublePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double PhysicalLabledScalePointsFrequency { get; set; }


        /// <summary>
        /// Stored as an int; the setter accepts any int, negative values included, so limits, if
        /// any, come only from the editor named here.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay")]
        [LocalizedDisplayNameAttributes("FractionalDigitsSliderLabels")]
        [LocalizedDescriptionAttributes("FractionalDigitsSliderLabels")]
        [SortOrder(6)]
        [Editor(typeof(DorrerixFractionalDigitsBytePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public int FractionalDigitsSliderLabels { get; set; }


        /// <summary>
        /// The blank line between the attributes and the declaration does not detach them;
        /// attributes always apply to the next declaration. This value uses the same editor as the
        /// physical limits.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay")]
        [LocalizedDisplayNameAttributes("InitValueSlider")]
        [LocalizedDescriptionAttributes("InitValueSlider")]
        [SortOrder(7)]
        [Editor(typeof(DorrerixTachoScalaDoublePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]

        public double InitValueSlider { get; set; }


        /// <summary>
        /// This flag and InitValueSlider are stored independently. Nothing in this class picks
        /// between them, so both keep their values whichever way the flag is set.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay")]
        [LocalizedDisplayNameAttributes("UseLastRunValueForInitValueSlider")]
        [LocalizedDescriptionAttributes("UseLastRunValueForInitValueSlider")]
        [SortOrder(8)]
        public bool UseLastRunValueForInitValueSlider { get; set; }


        /// <summary>
        /// Four color bands follow, each made of a minimum, a maximum and a brush with consecutive
        /// SortOrder values, so band n takes ranks 3n-2 to 3n; for band 2 that gives 4, 5 and 6.
        /// The bounds carry no Editor attribute, unlike the brushes. Nothing here checks that a
        /// band's minimum lies below its maximum or inside the physical range.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea01MinValue")]
        [LocalizedDescriptionAttributes("ColorArea01MinValue")]
        [SortOrder(1)]
        public double ColorArea01MinValue { get; set; }


        /// <summary>
        /// Upper bound of band 1, rank 2 (3·1−1).
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea01MaxValue")]
        [LocalizedDescriptionAttributes("ColorArea01MaxValue")]
        [SortOrder(2)]
        public double ColorArea01MaxValue { get; set; }


        /// <summary>
        /// Brush of band 1; like the other three band brushes, null until assigned.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea01Color")]
        [LocalizedDescriptionAttributes("ColorArea01Color")]
        [SortOrder(3)]
        [Editor(typeof(BrushPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Brush ColorArea01Color { get; set; }

        /// <summary>
        /// Band 2 starts at rank 4 (3·2−2).
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea02MinValue")]
        [LocalizedDescriptionAttributes("ColorArea02MinValue")]
        [SortOrder(4)]
        public double ColorArea02MinValue { get; set; }


        /// <summary>
        /// Upper bound of band 2, rank 5.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea02MaxValue")]
        [LocalizedDescriptionAttributes("ColorArea02MaxValue")]
        [SortOrder(5)]
        public double ColorArea02MaxValue { get; set; }


        /// <summary>
        /// Closes band 2 at rank 6 (3·2).
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea02Color")]
        [LocalizedDescriptionAttributes("ColorArea02Color")]
        [SortOrder(6)]
        [Editor(typeof(BrushPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Brush ColorArea02Color { get; set; }



        /// <summary>
        /// Band 3 takes ranks 7 to 9.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea03MinValue")]
        [LocalizedDescriptionAttributes("ColorArea03MinValue")]
        [SortOrder(7)]
        public double ColorArea03MinValue { get; set; }

        /// <summary>
        /// Upper bound of band 3, rank 8.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea03MaxValue")]
        [LocalizedDescriptionAttributes("ColorArea03MaxValue")]
        [SortOrder(8)]
        public double ColorArea03MaxValue { get; set; }

        /// <summary>
        /// Brush of band 3, rank 9.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea03Color")]
        [LocalizedDescriptionAttributes("ColorArea03Color")]
        [SortOrder(9)]
        [Editor(typeof(BrushPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Brush ColorArea03Color { get; set; }



        /// <summary>
        /// Band 4 takes the last ranks, 10 to 12 (3·4−2 to 3·4).
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea04MinValue")]
        [LocalizedDescriptionAttributes("ColorArea04MinValue")]
        [SortOrder(10)]
        public double ColorArea04MinValue { get; set; }

        /// <summary>
        /// Upper bound of band 4, rank 11.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea04MaxValue")]
        [LocalizedDescriptionAttributes("ColorArea04MaxValue")]
        [SortOrder(11)]
        public double ColorArea04MaxValue { get; set; }

        /// <summary>
        /// Brush of band 4, rank 12, the last entry of the color-area subcategory.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea04Color")]
        [LocalizedDescriptionAttributes("ColorArea04Color")]
        [SortOrder(12)]
        [Editor(typeof(BrushPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Brush ColorArea04Color { get; set; }
        #endregion


        #region master category MasterCat_MainSettings with sub category Cat_Appearance

        /// <summary>
        /// Entries of SubCat_SliderAppearance ranked 1 to 6 sit here, and the layout gaps continue
        /// with 7 to 9. The flag is false until assigned.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderAppearance")]
        [LocalizedDisplayNameAttributes("SliderIsHorizontal")]
        [LocalizedDescriptionAttributes("SliderIsHorizontal")]
        [SortOrder(1)]
        public bool SliderIsHorizontal { get; set; }



        /// <summary>
        /// Header text stays null until assigned and is independent of the thumb text below.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderAppearance")]
        [LocalizedDisplayNameAttributes("SliderHeaderText")]
        [LocalizedDescriptionAttributes("SliderHeaderText")]
        [SortOrder(2)]
        public string SliderHeaderText { get; set; }



        /// <summary>
        /// SliderSize and FontSizeSlider share the positive-double editor. The setter itself takes
        /// any double, so 0 or a negative value assigned in code is stored as given.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderAppearance")]
        [LocalizedDisplayNameAttributes("SliderSize")]
        [LocalizedDescriptionAttributes("SliderSize")]
        [SortOrder(3)]
        [Editor(typeof(DorrerixPositiveDoublePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double SliderSize { get; set; }


        /// <summary>
        /// A separate string from SliderHeaderText; assigning one leaves the other unchanged.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderAppearance")]
        [LocalizedDisplayNameAttributes("SliderThumbText")]
        [LocalizedDescriptionAttributes("SliderThumbText")]
        [SortOrder(4)]
        public string SliderThumbText { get; set; }

        /// <summary>
        /// Same editor and defaulting as SliderSize: 0 until assigned.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderAppearance")]
        [LocalizedDisplayNameAttributes("FontSizeSlider")]
        [LocalizedDescriptionAttributes("FontSizeSlider")]
        [SortOrder(5)]
        [Editor(typeof(DorrerixPositiveDoublePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double FontSizeSlider { get; set; }


        /// <summary>
        /// A plain flag with no editor attribute, false until assigned.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderAppearance")]
        [LocalizedDisplayNameAttributes("ShowScalaOverlapping")]
        [LocalizedDescriptionAttributes("ShowScalaOverlapping")]
        [SortOrder(6)]
        public bool ShowScalaOverlapping { get; set; }


        /// <summary>
        /// The three gap sizes share one gap editor, and each passes its own name to
        /// FixedNotVisible. Their category path nests one level below SubCat_SliderAppearance, yet
        /// their SortOrder values 7 to 9 continue that parent's numbering.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderAppearance\\SubCat_SliderLayoutGaps")]
        [LocalizedDisplayNameAttributes("LayoutGap1Size")]
        [LocalizedDescriptionAttributes("LayoutGap1Size")]
        [SortOrder(7)]
        [FixedNotVisible("LayoutGap1Size")]
        [Editor(typeof(DorrerixDoubleSliderLayoutGapPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double LayoutGap1Size { get; set; }

        /// <summary>
        /// Second gap, rank 8, set up the same way as the first.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderAppearance\\SubCat_SliderLayoutGaps")]
        [LocalizedDisplayNameAttributes("LayoutGap2Size")]
        [LocalizedDescriptionAttributes("LayoutGap2Size")]
        [SortOrder(8)]
        [FixedNotVisible("LayoutGap2Size")]
        [Editor(typeof(DorrerixDoubleSliderLayoutGapPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double LayoutGap2Size { get; set; }

        /// <summary>
        /// Third gap, rank 9, the last property of the class.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_SliderAppearance\\SubCat_SliderLayoutGaps")]
        [LocalizedDisplayNameAttributes("LayoutGap3Size")]
        [LocalizedDescriptionAttributes("LayoutGap3Size")]
        [SortOrder(9)]
        [FixedNotVisible("LayoutGap3Size")]
        [Editor(typeof(DorrerixDoubleSliderLayoutGapPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double LayoutGap3Size { get; set; }
        #endregion

    }
}
