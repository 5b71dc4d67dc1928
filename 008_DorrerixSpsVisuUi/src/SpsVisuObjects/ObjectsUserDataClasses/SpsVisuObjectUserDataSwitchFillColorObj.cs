/*
 * Holds the settings for a visualisation object that switches its fill colour, image and XAML
 * content. They are plain auto-properties, with no logic of their own, and other code reads and
 * writes them. Attributes on each property give a property grid a localised category path, display
 * name, description, sort position and, on some, visibility or read-only markers. Each group pairs
 * a string operand, edited through the operand editor, with a PropertyOperandBase property. The
 * image and XAML groups also hold low and high variants as file strings, loaded bitmaps, memory
 * streams and content objects.
 */
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using System.ComponentModel;
using System.IO;
using System.Windows.Media.Imaging;
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using System.Windows.Media.Animation;
using System.Windows;
using System.Windows.Media;
using PropertyGridEditors = Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    /// <summary>
    /// The class-level sort entries rank the image category second and the XAML category third
    /// under the appearance path. The colour category gets no entry here.
    /// </summary>
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_Appearance\\Cat_ImageSettings", 2)]
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_Appearance\\Cat_XamlSettings", 3)]
    public class SpsVisuObjectUserDataSwitchFillColorObj : SpsVisuObjectUserDataBuiltObj
    {
        #region BrushesForFill
        /// <summary>
        /// The Editor attribute attaches the Actipro BrushPropertyEditor. Only a high brush is
        /// declared in this class, and it stays null until something assigns it.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("FillColorBrushHigh")]
        [LocalizedDescriptionAttributes("FillColorBrushHigh")]
        [SortOrder(2)]
        [Editor(typeof(BrushPropertyEditor), typeof(PropertyEditor))]
        public Brush FillColorBrushHigh { get; set; }

        /// <summary>
        /// Sort value 1 places this string operand first among the colour settings. It uses the
        /// same operand editor as the other Str properties in this class.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("SwitchFillColorOperandStr")]
        [LocalizedDescriptionAttributes("SwitchFillColorOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(1)]
        public string SwitchFillColorOperandStr { get; set; }

        /// <summary>
        /// The PropertyOperandBase counterpart of SwitchFillColorOperandStr carries a
        /// FixedNotVisible marker and sort value 100. It is only a stored slot here, and no code in
        /// this class derives it from the string.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("SwitchFillColorOperand")]
        [LocalizedDescriptionAttributes("SwitchFillColorOperand")]
        [SortOrder(100)]
        [FixedNotVisible("SwitchFillColorOperand")]
        public PropertyOperandBase SwitchFillColorOperand { get; set; }
        #endregion
        /// <summary>
        /// This property sits outside the BrushesForFill region but uses the same colour category
        /// path. Like the other operand objects, it has sort value 100 and a FixedNotVisible
        /// marker.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("FillColorValueOperand")]
        [LocalizedDescriptionAttributes("FillColorValueOperand")]
        [SortOrder(100)]
        [FixedNotVisible("FillColorValueOperand")]

        public PropertyOperandBase FillColorValueOperand { get; set; }

        /// <summary>
        /// The string form of the fill colour value operand is edited with the operand editor at
        /// sort value 3.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("FillColorValueOperandStr")]
        [LocalizedDescriptionAttributes("FillColorValueOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(3)]
        public string FillColorValueOperandStr { get; set; }

        #region XamlForObject
        /// <summary>
        /// This property also has sort value 3 in the colour category. It is marked both
        /// FixedReadOnly and FixedNotVisible, which sets it apart from the other string properties
        /// here.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("ContentXamlString")]
        [LocalizedDescriptionAttributes("ContentXamlString")]
        [FixedReadOnly("ContentXamlString")]
        [FixedNotVisible("ContentXamlString")]
        [SortOrder(3)]
        public string ContentXamlString { get; set; }

        /// <summary>
        /// The XAML content object is typed as object, so any content instance can be stored. It
        /// belongs to the colour category path, not the XAML settings category.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("ContentXamlObject")]
        [LocalizedDescriptionAttributes("ContentXamlObject")]
        [SortOrder(100)]
        [FixedNotVisible("ContentXamlObject")]
        public object ContentXamlObject { get; set; }
        #endregion

        #region ImageForBitmap
        /// <summary>
        /// Sort value 1 puts the image switch operand at the top of the image settings category.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ImageSettings")]
        [LocalizedDisplayNameAttributes("SwitchImageOperandStr")]
        [LocalizedDescriptionAttributes("SwitchImageOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(1)]
        public string SwitchImageOperandStr { get; set; }

        /// <summary>
        /// The object counterpart of SwitchImageOperandStr starts as null and is only a stored slot
        /// in this class.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ImageSettings")]
        [LocalizedDisplayNameAttributes("SwitchImageOperand")]
        [LocalizedDescriptionAttributes("SwitchImageOperand")]
        [SortOrder(100)]
        [FixedNotVisible("SwitchImageOperand")]
        public PropertyOperandBase SwitchImageOperand { get; set; }

        /// <summary>
        /// The low image file string has no Editor attribute, so the grid's default editor for
        /// strings applies. Nothing in this class loads ImageLow from it.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ImageSettings")]
        [LocalizedDisplayNameAttributes("ImageLowFileStr")]
        [LocalizedDescriptionAttributes("ImageLowFileStr")]
        [SortOrder(2)]
        public string ImageLowFileStr { get; set; }

        /// <summary>
        /// The BitmapImage for the low state is marked FixedNotVisible and stays null until other
        /// code assigns it.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ImageSettings")]
        [LocalizedDisplayNameAttributes("ImageLow")]
        [LocalizedDescriptionAttributes("ImageLow")]
        [SortOrder(100)]
        [FixedNotVisible("ImageLow")]
        public BitmapImage ImageLow { get; set; }

        /// <summary>
        /// The high image file string has sort value 3, after the low file at 2.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ImageSettings")]
        [LocalizedDisplayNameAttributes("ImageHighFileStr")]
        [LocalizedDescriptionAttributes("ImageHighFileStr")]
        [SortOrder(3)]
        public string ImageHighFileStr { get; set; }

        /// <summary>
        /// The BitmapImage for the high state mirrors ImageLow and is likewise null by default.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ImageSettings")]
        [LocalizedDisplayNameAttributes("ImageHigh")]
        [LocalizedDescriptionAttributes("ImageHigh")]
        [SortOrder(100)]
        [FixedNotVisible("ImageHigh")]
        public BitmapImage ImageHigh { get; set; }

        /// <summary>
        /// Sort value 4 places the stretch type last among the visible image settings. As an enum
        /// auto-property it defaults to the member whose value is zero.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ImageSettings")]
        [LocalizedDisplayNameAttributes("SelectedSpsVisuImageStretchType")]
        [LocalizedDescriptionAttributes("SelectedSpsVisuImageStretchType")]
        [SortOrder(4)]
        public SpsVisuImageStretchType SelectedSpsVisuImageStretchType { get; set; }
        #endregion

        #region XamlForObject
        /// <summary>
        /// This second XamlForObject region holds the members of the XAML settings category. The
        /// XAML switch operand string is first at sort value 1.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_XamlSettings")]
        [LocalizedDisplayNameAttributes("SwitchXamlOperandStr")]
        [LocalizedDescriptionAttributes("SwitchXamlOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(1)]
        public string SwitchXamlOperandStr { get; set; }

        /// <summary>
        /// The object counterpart of SwitchXamlOperandStr has no initializer in this class.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_XamlSettings")]
        [LocalizedDisplayNameAttributes("SwitchXamlOperand")]
        [LocalizedDescriptionAttributes("SwitchXamlOperand")]
        [SortOrder(100)]
        [FixedNotVisible("SwitchXamlOperand")]
        public PropertyOperandBase SwitchXamlOperand { get; set; }

        /// <summary>
        /// The low XAML file string comes second in the XAML settings category.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_XamlSettings")]
        [LocalizedDisplayNameAttributes("XamlLowFileStr")]
        [LocalizedDescriptionAttributes("XamlLowFileStr")]
        [SortOrder(2)]
        public string XamlLowFileStr { get; set; }

        /// <summary>
        /// This stream has no display name or description attributes, unlike its neighbours. No
        /// member of this class opens, rewinds or disposes it.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_XamlSettings")]
        [SortOrder(100)]
        [FixedNotVisible("XmlMemoryStreamXamlLowObject")]
        public MemoryStream XmlMemoryStreamXamlLowObject { get; set; }

        /// <summary>
        /// The low-state content object is stored as object and is null until assigned.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_XamlSettings")]
        [LocalizedDisplayNameAttributes("ContentXamlLowObject")]
        [LocalizedDescriptionAttributes("ContentXamlLowObject")]
        [SortOrder(100)]
        [FixedNotVisible("ContentXamlLowObject")]
        public object ContentXamlLowObject { get; set; }


        /// <summary>
        /// The high XAML file string has sort value 3, after the low file.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_XamlSettings")]
        [LocalizedDisplayNameAttributes("XamlHighFileStr")]
        [LocalizedDescriptionAttributes("XamlHighFileStr")]
        [SortOrder(3)]
        public string XamlHighFileStr { get; set; }

        /// <summary>
        /// This mirrors XmlMemoryStreamXamlLowObject for the high state and also lacks display name
        /// and description attributes.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_XamlSettings")]
        [SortOrder(100)]
        [FixedNotVisible("XmlMemoryStreamXamlHighObject")]
        public MemoryStream XmlMemoryStreamXamlHighObject { get; set; }

        /// <summary>
        /// The high-state content object closes the XAML group and, like the low one, is marked
        /// FixedNotVisible.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_XamlSettings")]
        [LocalizedDisplayNameAttributes("ContentXamlHighObject")]
        [LocalizedDescriptionAttributes("ContentXamlHighObject")]
        [SortOrder(100)]
        [FixedNotVisible("ContentXamlHighObject")]
        public object ContentXamlHighObject { get; set; }
        #endregion
    }
}
