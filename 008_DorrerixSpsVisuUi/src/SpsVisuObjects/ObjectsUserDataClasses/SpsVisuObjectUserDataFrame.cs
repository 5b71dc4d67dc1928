/*
 * Stores the user-editable settings of a built frame object: its design, fill and font brushes,
 * caption text and size, three operand bindings and three edge widths. All of them are exposed to
 * a property grid through localized category, name, description, sort-order and editor attributes.
 * Each property is a plain pass-through to a private field, with no validation or change
 * notification. Every operand appears twice, as the string the user enters through the operand
 * editor and as a PropertyOperandBase object, and nothing here keeps the two in step. Class-level
 * category sort orders put the operand category (2) before the text box (3) and frame-edge (4)
 * categories.
 */
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using Dorrerix.SpsVisu.Ui.Localize;
using CSScriptLibrary;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using Dorrerix.SpsVisu.Ui.Physics;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    /// <summary>
    /// [Serializable] makes runtime serialization take in every field of this class, so a field
    /// added later becomes part of the serialized form as well.
    /// </summary>
    [Serializable]
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_FrameOperand", 2)]
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_TextBox", 3)]
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_FrameFrame", 4)]
    public class SpsVisuObjectUserDataFrame : SpsVisuObjectUserDataBuiltObj
    {
        SpsVisuFrameDesign _selectedSpsVisuFrameDesign;

        /// <summary>
        /// Both brushes start as null, and the setters store whatever reference they get, including
        /// null, so code that reads FrameFillColorBrushHigh or FrameFontColorBrush must handle a
        /// missing brush.
        /// </summary>
        Brush _frameFillColorBrushHigh;
        Brush _frameFontColorBrush;

        /// <summary>
        /// _frameText may be null as well as empty. Any lower limit on FontSizeFrame would come
        /// from DorrerixPositiveDoublePropertyEditor, since the setter accepts 0 or negative
        /// values.
        /// </summary>
        string _frameText;
        double _fontSizeFrame;

        string _frameOperandStr;
        PropertyOperandBase _frameOperandPropertyOperand;

        string _frameBlinkOperandStr;
        PropertyOperandBase _frameBlinkOperandPropertyOperand;

        string _framePulseOperandStr;
        PropertyOperandBase _framePulseOperandPropertyOperand;

        double _frameBevelWidth;
        double _frameLowerWidth;
        double _frameRaiseWidth;

        /// <summary>
        /// SelectedSpsVisuFrameDesign and FrameFillColorBrushHigh both use SortOrder 1, but they
        /// sit in different categories (appearance, and its colour-settings subcategory), so they
        /// don't compete for position.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("SelectedSpsVisuFrameDesign")]
        [LocalizedDescriptionAttributes("SelectedSpsVisuFrameDesign")]
        [SortOrder(1)]
        public SpsVisuFrameDesign SelectedSpsVisuFrameDesign
        {
            get { return _selectedSpsVisuFrameDesign; }
            set { _selectedSpsVisuFrameDesign = value; }
        }



        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("FrameFillColorBrushHigh")]
        [LocalizedDescriptionAttributes("FrameFillColorBrushHigh")]
        [SortOrder(1)]
        [Editor(typeof(BrushPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Brush FrameFillColorBrushHigh
        {
            get { return _frameFillColorBrushHigh; }
            set { _frameFillColorBrushHigh = value; }
        }


        /// <summary>
        /// SortOrder 10 against 1 for the fill brush lists the font brush after it within colour
        /// settings.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("FrameFontColorBrush")]
        [LocalizedDescriptionAttributes("FrameFontColorBrush")]
        [SortOrder(10)]
        [Editor(typeof(BrushPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Brush FrameFontColorBrush
        {
            get { return _frameFontColorBrush; }
            set { _frameFontColorBrush = value; }
        }


        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_TextBox")]
        [LocalizedDisplayNameAttributes("FrameText")]
        [LocalizedDescriptionAttributes("FrameText")]
        [SortOrder(1)]
        public string FrameText
        {
            get { return _frameText; }
            set { _frameText = value; }
        }



        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_TextBox")]
        [LocalizedDisplayNameAttributes("FontSizeFrame")]
        [LocalizedDescriptionAttributes("FontSizeFrame")]
        [SortOrder(2)]
        [Editor(typeof(DorrerixPositiveDoublePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double FontSizeFrame
        {
            get { return _fontSizeFrame; }
            set { _fontSizeFrame = value; }
        }



        /// <summary>
        /// The operand strings take SortOrder 1 to 3 (frame, blink, pulse) in the operand category,
        /// while their PropertyOperandBase partners all use 100, so the partners follow the three
        /// strings whenever they are shown.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_FrameOperand")]
        [LocalizedDisplayNameAttributes("FrameOperandStr")]
        [LocalizedDescriptionAttributes("FrameOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(1)]
        public string FrameOperandStr
        {
            get { return _frameOperandStr; }
            set { _frameOperandStr = value; }
        }

        /// <summary>
        /// Setting FrameOperandStr leaves this object unchanged, and the reverse holds too, so code
        /// that edits one must update the other itself. FixedNotVisible is keyed by the property's
        /// own name, as on the blink and pulse partners.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_FrameOperand")]
        [LocalizedDisplayNameAttributes("FrameOperandPropertyOperand")]
        [LocalizedDescriptionAttributes("FrameOperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible(nameof(FrameOperandPropertyOperand))]
        public PropertyOperandBase FrameOperandPropertyOperand
        {
            get { return _frameOperandPropertyOperand; }
            set { _frameOperandPropertyOperand = value; }
        }



        /// <summary>
        /// This has the same string/object pairing as the frame operand, with
        /// FrameBlinkOperandPropertyOperand as its partner, and it uses the same operand editor.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_FrameOperand")]
        [LocalizedDisplayNameAttributes("FrameBlinkOperandStr")]
        [LocalizedDescriptionAttributes("FrameBlinkOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(2)]
        public string FrameBlinkOperandStr
        {
            get { return _frameBlinkOperandStr; }
            set { _frameBlinkOperandStr = value; }
        }

        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_FrameOperand")]
        [LocalizedDisplayNameAttributes("FrameBlinkOperandPropertyOperand")]
        [LocalizedDescriptionAttributes("FrameBlinkOperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible(nameof(FrameBlinkOperandPropertyOperand))]
        public PropertyOperandBase FrameBlinkOperandPropertyOperand
        {
            get { return _frameBlinkOperandPropertyOperand; }
            set { _frameBlinkOperandPropertyOperand = value; }
        }


        /// <summary>
        /// The pulse operand follows the same pattern, paired with
        /// FramePulseOperandPropertyOperand; neither setter touches the other.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_FrameOperand")]
        [LocalizedDisplayNameAttributes("FramePulseOperandStr")]
        [LocalizedDescriptionAttributes("FramePulseOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(3)]
        public string FramePulseOperandStr
        {
            get { return _framePulseOperandStr; }
            set { _framePulseOperandStr = value; }
        }


        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_FrameOperand")]
        [LocalizedDisplayNameAttributes("FramePulseOperandPropertyOperand")]
        [LocalizedDescriptionAttributes("FramePulseOperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible(nameof(FramePulseOperandPropertyOperand))]
        public PropertyOperandBase FramePulseOperandPropertyOperand
        {
            get { return _framePulseOperandPropertyOperand; }
            set { _framePulseOperandPropertyOperand = value; }
        }





        /// <summary>
        /// The three edge widths share DorrerixFrameWidhtDoublePropertyEditor and are ordered
        /// bevel, lower, raise by SortOrder 1 to 3. The setters store any double and impose no
        /// relation between the three widths.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_FrameFrame")]
        [LocalizedDisplayNameAttributes("FrameBevelWidth")]
        [LocalizedDescriptionAttributes("FrameBevelWidth")]
        [SortOrder(1)]
        [Editor(typeof(DorrerixFrameWidhtDoublePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double FrameBevelWidth
        {
            get { return _frameBevelWidth; }
            set { _frameBevelWidth = value; }
        }


        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_FrameFrame")]
        [LocalizedDisplayNameAttributes("FrameLowerWidth")]
        [LocalizedDescriptionAttributes("FrameLowerWidth")]
        [SortOrder(2)]
        [Editor(typeof(DorrerixFrameWidhtDoublePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double FrameLowerWidth
        {
            get { return _frameLowerWidth; }
            set { _frameLowerWidth = value; }
        }


        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_FrameFrame")]
        [LocalizedDisplayNameAttributes("FrameRaiseWidth")]
        [LocalizedDescriptionAttributes("FrameRaiseWidth")]
        [SortOrder(3)]
        [Editor(typeof(DorrerixFrameWidhtDoublePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double FrameRaiseWidth
        {
            get { return _frameRaiseWidth; }
            set { _frameRaiseWidth = value; }
        }
    }
}
