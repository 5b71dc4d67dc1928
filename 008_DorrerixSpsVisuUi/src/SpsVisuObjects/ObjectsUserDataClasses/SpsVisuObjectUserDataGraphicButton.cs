/*
 * Holds the settings a user edits in a property grid for a graphic button: its text and font, a
 * main operand and a second contact operand, the fill colors, low and high images, and low and
 * high XAML content. Every property is an auto-property with no logic. Attributes alone set where
 * each one appears: a backslash-separated category path, a sort order within that category,
 * localization keys and an optional editor. Values typed as operands come in pairs: a string shown
 * with the operand editor, and a PropertyOperandBase property that has sort order 100 and carries
 * the FixedNotVisible attribute.
 */
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils;
using PropertyGridAttributes = Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    /// <summary>
    /// Sets the order of the button categories under the main settings: Cat_ButtonOperand 3,
    /// Cat_ButtonProperties 4 and Cat_TextBox 5, with Cat_ContactModule2 given 1 inside
    /// Cat_ButtonProperties. Each path here matches, character for character, the path used on the
    /// members below, so a renamed category must be changed in both places.
    /// </summary>
    [PropertyGridAttributes.LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_ButtonOperand", 3)]
    [PropertyGridAttributes.LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_ButtonProperties", 4)]
    [PropertyGridAttributes.LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_ButtonProperties\\Cat_ContactModule2", 1)]
    [PropertyGridAttributes.LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_TextBox", 5)]
    [Serializable]
    public class SpsVisuObjectUserDataGraphicButton: SpsVisuObjectUserDataBuiltObj
    {
        
        /// <summary>
        /// The flag below is the only member this class files under Cat_Size. Its sort order of 10
        /// has no other member of that category in this class to be compared with.
        /// </summary>
        private bool _resizeEvenlyModeIsOn;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Size")]
        [LocalizedDisplayNameAttributes("ResizeEvenlyModeIsOn")]
        [LocalizedDescriptionAttributes("ResizeEvenlyModeIsOn")]
        [PropertyGridAttributes.SortOrder(10)]
        public bool ResizeEvenlyModeIsOn { get; set; }

        #region ColorFont
        /// <summary>
        /// The text color uses Actipro's BrushPropertyEditor and has sort order 10 in
        /// Cat_ColorSettings. In that category SwitchFillColorOperandStr has 2 and
        /// FillColorBrushHigh has 3.
        /// </summary>
        private Brush _graphicButtonFontColorBrush;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("GraphicButtonFontColorBrush")]
        [LocalizedDescriptionAttributes("GraphicButtonFontColorBrush")]
        [PropertyGridAttributes.SortOrder(10)]
        [Editor(typeof(BrushPropertyEditor), typeof(PropertyEditor))]
        
        public Brush GraphicButtonFontColorBrush { get; set; }
        #endregion ColorFont

        /// <summary>
        /// The button caption has sort order 2 in Cat_TextBox, and the font size below has 3. The
        /// class-level attribute gives Cat_TextBox the value 5 among the main-settings categories.
        /// </summary>
        private string _graphicButtonText;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_TextBox")]
        [LocalizedDisplayNameAttributes("GraphicButtonText")]
        [LocalizedDescriptionAttributes("GraphicButtonText")]
        [PropertyGridAttributes.SortOrder(2)]
        public string GraphicButtonText { get; set; }

        /// <summary>
        /// The font size is typed as a double and is edited through the positive-double editor
        /// named in the attribute, not the grid's default numeric editor.
        /// </summary>
        private double _fontSizeGraphicButton;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_TextBox")]
        [LocalizedDisplayNameAttributes("FontSizeGraphicButton")]
        [LocalizedDescriptionAttributes("FontSizeGraphicButton")]
        [PropertyGridAttributes.SortOrder(3)]
        [Editor(typeof(DorrerixPositiveDoublePropertyEditor), typeof(PropertyEditor))]
        public double FontSizeGraphicButton { get; set; }

        #region GraphicButtonOperand

        #region GraphicButtonOperandStr

        /// <summary>
        /// String property setting from PropertyGrid
        /// </summary>
        private string _graphicButtonOperandStr;
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("GraphicButtonOperandStr")]
        [LocalizedDescriptionAttributes("GraphicButtonOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [PropertyGridAttributes.SortOrder(2)]
        public string GraphicButtonOperandStr { get; set; }

        #endregion GraphicButtonOperandStr

        #region GraphicButtonOperandPropertyOperand

        /// <summary>
        /// The operand object has sort order 100 and the FixedNotVisible attribute with its own
        /// property name as argument. The same pattern repeats for every other PropertyOperandBase,
        /// BitmapImage, MemoryStream and object property in this class.
        /// </summary>
        private PropertyOperandBase _graphicButtonOperandPropertyOperand;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonOperand")]
        [LocalizedDisplayNameAttributes("GraphicButtonOperandPropertyOperand")]
        [LocalizedDescriptionAttributes("GraphicButtonOperandPropertyOperand")]
        [PropertyGridAttributes.SortOrder(100)]
        [PropertyGridAttributes.FixedNotVisible("GraphicButtonOperandPropertyOperand")]
        public PropertyOperandBase GraphicButtonOperandPropertyOperand { get; set; }

        #endregion GraphicButtonOperandPropertyOperand

        #endregion GraphicButtonOperand


        /// <summary>
        /// Opener flag for the main contact, with sort order 2 in Cat_ButtonProperties. The second
        /// contact has its own flag, GraphicButtonContactModule2IsOpener, so the two can be set
        /// independently.
        /// </summary>
        private bool _graphicButtonIsOpener;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonProperties")]
        [LocalizedDisplayNameAttributes("GraphicButtonIsOpener")]
        [LocalizedDescriptionAttributes("GraphicButtonIsOpener")]
        [PropertyGridAttributes.SortOrder(2)]
        public bool GraphicButtonIsOpener { get; set; }

        /// <summary>
        /// This boolean is phrased as a negation, so true means not a toggle button. Its default of
        /// false therefore means the toggle case. It has sort order 3 in Cat_ButtonProperties.
        /// </summary>
        private bool _graphicButtonIsNotAToggleButton;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonProperties")]
        [LocalizedDisplayNameAttributes("GraphicButtonIsNotAToggleButton")]
        [LocalizedDescriptionAttributes("GraphicButtonIsNotAToggleButton")]
        [PropertyGridAttributes.SortOrder(3)]
        public bool GraphicButtonIsNotAToggleButton { get; set; }

        /// <summary>
        /// The hot key is stored as a plain string with sort order 4. No editor attribute is set
        /// and the class does no parsing or checking of the value.
        /// </summary>
        private string _graphicButtonHotKey;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonProperties")]
        [LocalizedDisplayNameAttributes("GraphicButtonHotKey")]
        [LocalizedDescriptionAttributes("GraphicButtonHotKey")]
        [PropertyGridAttributes.SortOrder(4)]
        public string GraphicButtonHotKey { get; set; }


        /// <summary>
        /// Zweiter Kontakt
        /// </summary>

        private string _graphicButtonContactModule2OperandStr;

        /// <summary>
        /// The second contact's operand string sits in the nested category
        /// Cat_ButtonProperties\Cat_ContactModule2, ordered 1 by the class-level attribute. It uses
        /// the same operand editor as the main operand.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonProperties\\Cat_ContactModule2")]
        [LocalizedDisplayNameAttributes("GraphicButtonContactModule2OperandStr")]
        [LocalizedDescriptionAttributes("GraphicButtonContactModule2OperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [PropertyGridAttributes.SortOrder(1)]
        public string GraphicButtonContactModule2OperandStr { get; set; }

        /// <summary>
        /// Operand object for the second contact. It repeats the sort-order-100 and FixedNotVisible
        /// pattern of the main operand, with its own property name as the attribute argument.
        /// </summary>
        private PropertyOperandBase _graphicButtonContactModule2OperandPropertyOperand;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonProperties\\Cat_ContactModule2")]
        [LocalizedDisplayNameAttributes("GraphicButtonContactModule2OperandPropertyOperand")]
        [LocalizedDescriptionAttributes("GraphicButtonContactModule2OperandPropertyOperand")]
        [PropertyGridAttributes.SortOrder(100)]
        [PropertyGridAttributes.FixedNotVisible("GraphicButtonContactModule2OperandPropertyOperand")]
        public PropertyOperandBase GraphicButtonContactModule2OperandPropertyOperand { get; set; }

        /// <summary>
        /// Opener flag for the second contact, with sort order 2 in the nested category, after its
        /// operand string at 1.
        /// </summary>
        private bool _graphicButtonContactModule2IsOpener;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_ButtonProperties\\Cat_ContactModule2")]
        [LocalizedDisplayNameAttributes("GraphicButtonContactModule2IsOpener")]
        [LocalizedDescriptionAttributes("GraphicButtonContactModule2IsOpener")]
        [PropertyGridAttributes.SortOrder(2)]
        public bool GraphicButtonContactModule2IsOpener { get; set; }


        #region ColorFillHigh
        /// <summary>
        /// The fill brush for the high state has sort order 3 in Cat_ColorSettings and uses the
        /// same Actipro brush editor as the font color.
        /// </summary>
        private Brush _fillColorBrushHigh;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("FillColorBrushHigh")]
        [LocalizedDescriptionAttributes("FillColorBrushHigh")]
        [PropertyGridAttributes.SortOrder(3)]
        [Editor(typeof(BrushPropertyEditor), typeof(PropertyEditor))]
        
        public Brush FillColorBrushHigh { get; set; }
        #endregion ColorFillHigh

        #region SwitchFillColorOperand

        #region SwitchFillColorOperandStr

        /// <summary>
        /// String property setting from PropertyGrid
        /// </summary>
        private string _switchFillColorOperandStr;
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("SwitchFillColorOperandStr")]
        [LocalizedDescriptionAttributes("SwitchFillColorOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [PropertyGridAttributes.SortOrder(2)]
        public string SwitchFillColorOperandStr { get; set; }

        #endregion SwitchFillColorOperandStr

        #region SwitchFillColorOperandPropertyOperand

        /// <summary>
        /// The field and property names drop the Property part used by the button operand pairs,
        /// and the FixedNotVisible argument follows the property name, SwitchFillColorOperand.
        /// </summary>
        private PropertyOperandBase _switchFillColorOperand;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("SwitchFillColorOperand")]
        [LocalizedDescriptionAttributes("SwitchFillColorOperand")]
        [PropertyGridAttributes.SortOrder(100)]
        [PropertyGridAttributes.FixedNotVisible("SwitchFillColorOperand")]
        public PropertyOperandBase SwitchFillColorOperand { get; set; }

        #endregion SwitchFillColorOperandPropertyOperand

        #endregion SwitchFillColorOperand

        #region SwitchImageOperand

        #region SwitchImageOperandStr

        /// <summary>
        /// String property setting from PropertyGrid
        /// </summary>
        private string _switchImageOperandStr;
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ImageSettings")]
        [LocalizedDisplayNameAttributes("SwitchImageOperandStr")]
        [LocalizedDescriptionAttributes("SwitchImageOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [PropertyGridAttributes.SortOrder(1)]
        public string SwitchImageOperandStr { get; set; }

        #endregion SwitchImageOperandStr

        #region SwitchImageOperandPropertyOperand

        /// <summary>
        /// Operand object for the image switch, with the same hidden-style attributes as the other
        /// operand objects.
        /// </summary>
        private PropertyOperandBase _switchImageOperand;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ImageSettings")]
        [LocalizedDisplayNameAttributes("SwitchImageOperand")]
        [LocalizedDescriptionAttributes("SwitchImageOperand")]
        [PropertyGridAttributes.SortOrder(100)]
        [PropertyGridAttributes.FixedNotVisible("SwitchImageOperand")]
        public PropertyOperandBase SwitchImageOperand { get; set; }

        #endregion SwitchImageOperandPropertyOperand

        #endregion SwitchImageOperand

        /// <summary>
        /// The path text for the low-state image is kept separately from the BitmapImage below. The
        /// class itself never builds one from the other.
        /// </summary>
        private string _imageLowFileStr;
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ImageSettings")]
        [LocalizedDisplayNameAttributes("ImageLowFileStr")]
        [LocalizedDescriptionAttributes("ImageLowFileStr")]
        [PropertyGridAttributes.SortOrder(2)]
        public string ImageLowFileStr { get; set; }

        #region ImageLow

        /// <summary>
        /// The loaded low-state image uses the same sort order of 100 and the FixedNotVisible
        /// attribute as the operand objects.
        /// </summary>
        private BitmapImage _imageLow;
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ImageSettings")]
        [LocalizedDisplayNameAttributes("ImageLow")]
        [LocalizedDescriptionAttributes("ImageLow")]
        [PropertyGridAttributes.SortOrder(100)]
        [PropertyGridAttributes.FixedNotVisible("ImageLow")]
        
        public BitmapImage ImageLow { get; set; }
        #endregion ImageLow

        /// <summary>
        /// The path text for the high-state image has sort order 3, after the low-state path at 2.
        /// </summary>
        private string _imageHighFileStr;
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ImageSettings")]
        [LocalizedDisplayNameAttributes("ImageHighFileStr")]
        [LocalizedDescriptionAttributes("ImageHighFileStr")]
        [PropertyGridAttributes.SortOrder(3)]
        public string ImageHighFileStr { get; set; }

        #region ImageHigh

        /// <summary>
        /// The loaded high-state image, set apart like ImageLow with sort order 100 and
        /// FixedNotVisible.
        /// </summary>
        private BitmapImage _imageHigh;
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ImageSettings")]
        [LocalizedDisplayNameAttributes("ImageHigh")]
        [LocalizedDescriptionAttributes("ImageHigh")]
        [PropertyGridAttributes.SortOrder(100)]
        [PropertyGridAttributes.FixedNotVisible("ImageHigh")]
        
        public BitmapImage ImageHigh { get; set; }
        #endregion ImageHigh

        /// <summary>
        /// The stretch mode uses the SpsVisuImageStretchType enum. It is the last visible entry in
        /// Cat_ImageSettings, with sort order 4.
        /// </summary>
        private SpsVisuImageStretchType _selectedSpsVisuImageStretchType;
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ImageSettings")]
        [LocalizedDisplayNameAttributes("SelectedSpsVisuImageStretchType")]
        [LocalizedDescriptionAttributes("SelectedSpsVisuImageStretchType")]
        [PropertyGridAttributes.SortOrder(4)]
        public SpsVisuImageStretchType SelectedSpsVisuImageStretchType { get; set; }

        #region SwitchXamlOperand

        #region SwitchXamlOperandStr

        /// <summary>
        /// String property setting from PropertyGrid
        /// </summary>
        private string _switchXamlOperandStr;
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_XamlSettings")]
        [LocalizedDisplayNameAttributes("SwitchXamlOperandStr")]
        [LocalizedDescriptionAttributes("SwitchXamlOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [PropertyGridAttributes.SortOrder(1)]
        public string SwitchXamlOperandStr { get; set; }

        #endregion SwitchXamlOperandStr

        #region SwitchXamlOperandPropertyOperand

        /// <summary>
        /// Operand object for the XAML switch, with the same hidden-style attributes as the other
        /// operand objects.
        /// </summary>
        private PropertyOperandBase _switchXamlOperand;

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_XamlSettings")]
        [LocalizedDisplayNameAttributes("SwitchXamlOperand")]
        [LocalizedDescriptionAttributes("SwitchXamlOperand")]
        [PropertyGridAttributes.SortOrder(100)]
        [PropertyGridAttributes.FixedNotVisible("SwitchXamlOperand")]
        public PropertyOperandBase SwitchXamlOperand { get; set; }

        #endregion SwitchXamlOperandPropertyOperand

        #endregion SwitchXamlOperand

        /// <summary>
        /// The low-state XAML path text has sort order 2. The stream and content object for the low
        /// state are declared next.
        /// </summary>
        private string _xamlLowFileStr;
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_XamlSettings")]
        [LocalizedDisplayNameAttributes("XamlLowFileStr")]
        [LocalizedDescriptionAttributes("XamlLowFileStr")]
        [PropertyGridAttributes.SortOrder(2)]
        public string XamlLowFileStr { get; set; }

        #region XmlMemoryStreamXamlLowObject

        /// <summary>
        /// This MemoryStream property has only a category, a sort order and FixedNotVisible. Unlike
        /// the other properties it has no localized display name or description attributes.
        /// </summary>
        private MemoryStream _xmlMemoryStreamXamlLowObject;
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_XamlSettings")]
        [PropertyGridAttributes.SortOrder(100)]
        [PropertyGridAttributes.FixedNotVisible("XmlMemoryStreamXamlLowObject")]
        public MemoryStream XmlMemoryStreamXamlLowObject { get; set; }

        #endregion XmlMemoryStreamXamlLowObject

        /// <summary>
        /// The low-state XAML content is typed as object, so any value can be assigned and no type
        /// check happens here.
        /// </summary>
        private object _contentXamlLowObject;
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_XamlSettings")]
        [LocalizedDisplayNameAttributes("ContentXamlLowObject")]
        [LocalizedDescriptionAttributes("ContentXamlLowObject")]
        [PropertyGridAttributes.SortOrder(100)]
        [PropertyGridAttributes.FixedNotVisible("ContentXamlLowObject")]
        public object ContentXamlLowObject { get; set; }

        /// <summary>
        /// The high-state XAML path text has sort order 3, mirroring the low-state path.
        /// </summary>
        private string _xamlHighFileStr;
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_XamlSettings")]
        [LocalizedDisplayNameAttributes("XamlHighFileStr")]
        [LocalizedDescriptionAttributes("XamlHighFileStr")]
        [PropertyGridAttributes.SortOrder(3)]
        public string XamlHighFileStr { get; set; }

        #region XmlMemoryStreamXamlHighObject

        /// <summary>
        /// The high-state stream mirrors the low-state one and also has no localized display name
        /// or description attributes.
        /// </summary>
        private MemoryStream _xmlMemoryStreamXamlHighObject;
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_XamlSettings")]
        [PropertyGridAttributes.SortOrder(100)]
        [PropertyGridAttributes.FixedNotVisible("XmlMemoryStreamXamlHighObject")]
        public MemoryStream XmlMemoryStreamXamlHighObject { get; set; }

        #endregion XmlMemoryStreamXamlHighObject

        /// <summary>
        /// The high-state XAML content, typed as object like the low-state one and set apart with
        /// sort order 100 and FixedNotVisible.
        /// </summary>
        private object _contentXamlHighObject;
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_XamlSettings")]
        [LocalizedDisplayNameAttributes("ContentXamlHighObject")]
        [LocalizedDescriptionAttributes("ContentXamlHighObject")]
        [PropertyGridAttributes.SortOrder(100)]
        [PropertyGridAttributes.FixedNotVisible("ContentXamlHighObject")]
        public object ContentXamlHighObject { get; set; }

        
    }



 }
