/*
 * Holds the configuration of a tacho gauge object as auto-properties that a property grid shows
 * and edits: a property operand and its string form, physical minimum and maximum, scale point
 * frequencies, label digits, four colored scale areas, and frame, font, border and ring sizes.
 * Attributes on each property give its localized category path, its display-name and description
 * keys, its sort position and its editor type. Three class-level attributes order the tacho
 * subcategories. Brushes start from THelper.ParseBrush with a color name, and the constructor,
 * which runs after the property initializers, replaces a null font brush with black.
 */
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.MiscUserControlsDialogs;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils;
using PropertyGridAttributes = Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using PropertyGridEditors = Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using System.ComponentModel;
using System.Security;
using System.Windows;
using System.Windows.Media;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    /// <summary>
    /// Subcategory order is TachoDisplay 1, TachoAppearance 2, and the ScalaColorArea nested under
    /// TachoDisplay 100, so of these three the color areas carry the highest number.
    /// </summary>
    [PropertyGridAttributes.LocalizedCategorySortOrder(
           "MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay", 1)]
    [PropertyGridAttributes.LocalizedCategorySortOrder(
           "MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoAppearance", 2)]
    [PropertyGridAttributes.LocalizedCategorySortOrder(
       "MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay\\SubCat_ScalaColorArea",100)]
    public class SpsVisuObjectUserDataTacho : SpsVisuObjectUserDataBuiltObj
    {
        /// <summary>
        /// Sits in ColorSettings rather than in the tacho subcategories, at SortOrder 10. Its
        /// default comes from THelper.ParseBrush, and the constructor handles the case where that
        /// yields null.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("TachoFontColorBrush")]
        [LocalizedDescriptionAttributes("TachoFontColorBrush")]
        [PropertyGridAttributes.SortOrder(10)]

        [Editor(typeof(BrushPropertyEditor), typeof(PropertyEditor))]
        public Brush TachoFontColorBrush { get; set; } = THelper.ParseBrush("Black");

        /// <summary>
        /// Object form of the operand, default null, with FixedNotVisible and no Editor attribute;
        /// the string property below carries the operand editor instead. With SortOrder 100 it
        /// comes after the other TachoDisplay entries, which use 1 to 6.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay")]
        [LocalizedDisplayNameAttributes("CurrentValueTachoPropertyOperand")]
        [LocalizedDescriptionAttributes("CurrentValueTachoPropertyOperand")]
        [PropertyGridAttributes.SortOrder(100)]

        [PropertyGridAttributes.FixedNotVisible(nameof(CurrentValueTachoPropertyOperand))]
        public PropertyOperandBase CurrentValueTachoPropertyOperand { get; set; } = null;

        /// <summary>
        /// Defaults to an empty string rather than null and is edited through
        /// DorrerixOperandEditorForPropertyEditor; SortOrder 1 puts it first in TachoDisplay.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay")]
        [LocalizedDisplayNameAttributes("CurrentValueTachoPropertyOperandStr")]
        [LocalizedDescriptionAttributes("CurrentValueTachoPropertyOperandStr")]

        [Editor(typeof(PropertyGridEditors.DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [PropertyGridAttributes.SortOrder(1)]
        public string CurrentValueTachoPropertyOperandStr { get; set; } = "";

        /// <summary>
        /// Maximum is listed before minimum (SortOrder 2, then 3), and both default to 0, so a new
        /// object has a zero-width range until both are set. This class stores the two values
        /// without comparing them.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay")]
        [LocalizedDisplayNameAttributes("PhysicalMaximumValue")]
        [LocalizedDescriptionAttributes("PhysicalMaximumValue")]

        [PropertyGridAttributes.SortOrder(2)]

        [Editor(typeof(PropertyGridEditors.DorrerixTachoScalaDoublePropertyEditor), typeof(PropertyEditor))]
        public double PhysicalMaximumValue { get; set; } = 0;

        /// <summary>
        /// Uses the same scala editor type as the maximum above.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay")]
        [LocalizedDisplayNameAttributes("PhysicalMinimumValue")]
        [LocalizedDescriptionAttributes("PhysicalMinimumValue")]

        [PropertyGridAttributes.SortOrder(3)]

        [Editor(typeof(PropertyGridEditors.DorrerixTachoScalaDoublePropertyEditor), typeof(PropertyEditor))]
        public double PhysicalMinimumValue { get; set; } = 0;

        /// <summary>
        /// Both frequency properties default to 0 and share one points-frequency editor; the
        /// labeled one follows at SortOrder 5.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay")]
        [LocalizedDisplayNameAttributes("PhysicalScalePointsFrequency")]
        [LocalizedDescriptionAttributes("PhysicalScalePointsFrequency")]

        [PropertyGridAttributes.SortOrder(4)]

        [Editor(typeof(PropertyGridEditors.DorrerixTachoScalaPointsFrequencyDoublePropertyEditor), typeof(PropertyEditor))]
        public double PhysicalScalePointsFrequency { get; set; } = 0;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay")]
        [LocalizedDisplayNameAttributes("PhysicalLabledScalePointsFrequency")]
        [LocalizedDescriptionAttributes("PhysicalLabledScalePointsFrequency")]

        [PropertyGridAttributes.SortOrder(5)]

        [Editor(typeof(PropertyGridEditors.DorrerixTachoScalaPointsFrequencyDoublePropertyEditor), typeof(PropertyEditor))]
        public double PhysicalLabledScalePointsFrequency { get; set; } = 0;

        /// <summary>
        /// Held as an int with default 0; SortOrder 6 makes it the last TachoDisplay entry apart
        /// from the operand object at 100.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay")]
        [LocalizedDisplayNameAttributes("FractionalDigitsTachoLabels")]
        [LocalizedDescriptionAttributes("FractionalDigitsTachoLabels")]

        [PropertyGridAttributes.SortOrder(6)]

        [Editor(typeof(PropertyGridEditors.DorrerixFractionalDigitsBytePropertyEditor), typeof(PropertyEditor))]
        public int FractionalDigitsTachoLabels { get; set; } = 0;

        /// <summary>
        /// The four color areas repeat one pattern of min, max and brush. Area n uses SortOrder
        /// 3n-2, 3n-1 and 3n; for example, area 2 gets 4, 5 and 6. None of the min or max limits
        /// has an Editor attribute, unlike the brushes.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea01MinValue")]
        [LocalizedDescriptionAttributes("ColorArea01MinValue")]

        [PropertyGridAttributes.SortOrder(1)]

        public double ColorArea01MinValue { get; set; } = 0;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea01MaxValue")]
        [LocalizedDescriptionAttributes("ColorArea01MaxValue")]

        [PropertyGridAttributes.SortOrder(2)]

        public double ColorArea01MaxValue { get; set; } = 0;

        /// <summary>
        /// Every area brush defaults to Red through THelper.ParseBrush. Because min and max both
        /// default to 0, no area spans any values until it is edited.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea01Color")]
        [LocalizedDescriptionAttributes("ColorArea01Color")]

        [PropertyGridAttributes.SortOrder(3)]

        [Editor(typeof(BrushPropertyEditor), typeof(PropertyEditor))]
        public Brush ColorArea01Color { get; set; } = THelper.ParseBrush("Red");

        /// <summary>
        /// Area 2 starts here, at SortOrder 4 in the 3n-2 to 3n scheme.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea02MinValue")]
        [LocalizedDescriptionAttributes("ColorArea02MinValue")]

        [PropertyGridAttributes.SortOrder(4)]

        public double ColorArea02MinValue { get; set; } = 0;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea02MaxValue")]
        [LocalizedDescriptionAttributes("ColorArea02MaxValue")]

        [PropertyGridAttributes.SortOrder(5)]

        public double ColorArea02MaxValue { get; set; } = 0;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea02Color")]
        [LocalizedDescriptionAttributes("ColorArea02Color")]

        [PropertyGridAttributes.SortOrder(6)]

        [Editor(typeof(BrushPropertyEditor), typeof(PropertyEditor))]
        public Brush ColorArea02Color { get; set; } = THelper.ParseBrush("Red");

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea03MinValue")]
        [LocalizedDescriptionAttributes("ColorArea03MinValue")]

        [PropertyGridAttributes.SortOrder(7)]

        public double ColorArea03MinValue { get; set; } = 0;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea03MaxValue")]
        [LocalizedDescriptionAttributes("ColorArea03MaxValue")]

        [PropertyGridAttributes.SortOrder(8)]

        public double ColorArea03MaxValue { get; set; } = 0;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea03Color")]
        [LocalizedDescriptionAttributes("ColorArea03Color")]

        [PropertyGridAttributes.SortOrder(9)]

        [Editor(typeof(BrushPropertyEditor), typeof(PropertyEditor))]
        public Brush ColorArea03Color { get; set; } = THelper.ParseBrush("Red");

        /// <summary>
        /// Area 4 closes the scheme at SortOrder 10 to 12, so a fifth area would continue at 13, 14
        /// and 15.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea04MinValue")]
        [LocalizedDescriptionAttributes("ColorArea04MinValue")]

        [PropertyGridAttributes.SortOrder(10)]

        public double ColorArea04MinValue { get; set; } = 0;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea04MaxValue")]
        [LocalizedDescriptionAttributes("ColorArea04MaxValue")]

        [PropertyGridAttributes.SortOrder(11)]

        public double ColorArea04MaxValue { get; set; } = 0;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoDisplay\\SubCat_ScalaColorArea")]
        [LocalizedDisplayNameAttributes("ColorArea04Color")]
        [LocalizedDescriptionAttributes("ColorArea04Color")]

        [PropertyGridAttributes.SortOrder(12)]

        [Editor(typeof(BrushPropertyEditor), typeof(PropertyEditor))]
        public Brush ColorArea04Color { get; set; } = THelper.ParseBrush("Red");


        /// <summary>
        /// TachoAppearance entries run from SortOrder 1 to 5. Distance and font size use the
        /// positive-double editor and are the only ones here with nonzero defaults, 1 and 10.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoAppearance")]
        [LocalizedDisplayNameAttributes("DistanceFrameTacho")]
        [LocalizedDescriptionAttributes("DistanceFrameTacho")]

        [PropertyGridAttributes.SortOrder(1)]

        [Editor(typeof(PropertyGridEditors.DorrerixPositiveDoublePropertyEditor), typeof(PropertyEditor))]
        public double DistanceFrameTacho { get; set; } = 1;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoAppearance")]
        [LocalizedDisplayNameAttributes("FontSizeTacho")]
        [LocalizedDescriptionAttributes("FontSizeTacho")]

        [PropertyGridAttributes.SortOrder(2)]

        [Editor(typeof(PropertyGridEditors.DorrerixPositiveDoublePropertyEditor), typeof(PropertyEditor))]
        public double FontSizeTacho { get; set; } = 10;

        /// <summary>
        /// Has its own border-thickness editor type and defaults to 0.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoAppearance")]
        [LocalizedDisplayNameAttributes("TachoBorderThickness")]
        [LocalizedDescriptionAttributes("TachoBorderThickness")]

        [PropertyGridAttributes.SortOrder(3)]

        [Editor(typeof(PropertyGridUtils.PropertyGridEditors.DorrerixDoubleTachoBorderThicknessPropertyEditor), typeof(PropertyEditor))]
        public double TachoBorderThickness { get; set; } = 0;

        /// <summary>
        /// Both layout ring sizes default to 0 and share one editor type. Like the operand object
        /// and the two alignment properties, they carry FixedNotVisible keyed by their own names.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoAppearance")]
        [LocalizedDisplayNameAttributes("LayoutRing1Size")]
        [LocalizedDescriptionAttributes("LayoutRing1Size")]

        [PropertyGridAttributes.SortOrder(4)]

        [Editor(typeof(PropertyGridEditors.DorrerixDoubleTachoLayoutRingPropertyEditor), typeof(PropertyEditor))]
        [PropertyGridAttributes.FixedNotVisible(nameof(LayoutRing1Size))]
        public double LayoutRing1Size { get; set; } = 0;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\SubCat_TachoAppearance")]
        [LocalizedDisplayNameAttributes("LayoutRing2Size")]
        [LocalizedDescriptionAttributes("LayoutRing2Size")]

        [PropertyGridAttributes.SortOrder(5)]

        [Editor(typeof(PropertyGridEditors.DorrerixDoubleTachoLayoutRingPropertyEditor), typeof(PropertyEditor))]
        [PropertyGridAttributes.FixedNotVisible(nameof(LayoutRing2Size))]
        public double LayoutRing2Size { get; set; } = 0;

        #region BorderVisuVorlage überschriebene und nicht sichtbar geschaltete Eigenschaften
        /// <summary>
        /// Not displayed in propertygrid
        /// </summary>
        [PropertyGridAttributes.FixedNotVisible(nameof(HorizontalAlignment))]
        [PropertyGridAttributes.SortOrder(-100)]
        public HorizontalAlignment HorizontalAlignment { get; set; }

        /// <summary>
        /// No base class of the user data holds this property, so it keeps its own value.
        /// </summary>
        [PropertyGridAttributes.FixedNotVisible(nameof(VerticalAlignment))]
        [PropertyGridAttributes.SortOrder(-100)]
        public VerticalAlignment VerticalAlignment { get; set; }


        #endregion


        /// <summary>
        /// Property initializers run before this body, so the check sees whatever
        /// THelper.ParseBrush returned. Only the font brush gets this fallback; the four area
        /// brushes keep the values their initializers produced.
        /// </summary>
        public SpsVisuObjectUserDataTacho()
        {
            if (TachoFontColorBrush == null)
            {
                TachoFontColorBrush = Brushes.Black;
            }
        }
    }
}
