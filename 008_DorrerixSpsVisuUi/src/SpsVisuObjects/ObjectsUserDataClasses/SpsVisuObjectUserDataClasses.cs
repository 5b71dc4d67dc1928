using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using Dorrerix.SpsVisu.Core;
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using System;
using System.ComponentModel;
using System.Windows.Media;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    /// <summary>
    /// The user data class for the graphic label
    /// </summary>
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_GraphicLabelOperand", 2)]
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_TextBox", 3)]
    [Serializable]
    public class SpsVisuObjectUserDataGraphicLabel : SpsVisuObjectUserDataBuiltObj
    {
        #region variables

        /// <summary>
        /// The selected graphic label design
        /// </summary>
        private SpsVisuGraphicLabelDesign _selectedSpsVisuGraphicLabelDesign;

        /// <summary>
        /// The graphic label fill color
        /// </summary>
        private Brush _graphicLabelFillColorBrushHigh;

        /// <summary>
        /// Brush attribute value
        /// </summary>
        private Brush _graphicLabelFontColorBrush;

        /// <summary>
        /// String attribute value
        /// </summary>
        private string _graphicLabelHeaderText;

        /// <summary>
        /// The graphic label text
        /// </summary>
        private string _graphicLabelText;

        /// <summary>
        /// The font size graphic label
        /// </summary>
        private double _fontSizeGraphicLabel;

        /// <summary>
        /// The graphic label text operand string
        /// </summary>
        private string _graphicLabelTextOperandStr;

        /// <summary>
        /// The graphic label text operand property operand
        /// </summary>
        private PropertyOperandBase _graphicLabelTextOperandPropertyOperand;

        /// <summary>
        /// Bool attribute value
        /// </summary>
        private bool _graphicLabelShowValueAsBinary;

        /// <summary>
        /// The special format type
        /// </summary>
        private SpsVisuGraphicLabelSpecialFormatType _labelSpecialFormatType;

        /// <summary>
        /// The graphic label color operand string
        /// </summary>
        private string _graphicLabelColorOperandStr;

        /// <summary>
        /// The graphic label color operand property operand
        /// </summary>
        private PropertyOperandBase _graphicLabelColorOperandPropertyOperand;

        /// <summary>
        /// The graphic label blink operand string
        /// </summary>
        private string _graphicLabelBlinkOperandStr;

        /// <summary>
        /// The graphic label blink operand property operand
        /// </summary>
        private PropertyOperandBase _graphicLabelBlinkOperandPropertyOperand;

        /// <summary>
        /// The graphic label pulse operand string
        /// </summary>
        private string _graphicLabelPulseOperandStr;

        /// <summary>
        /// The graphic label pulse operand property operand
        /// </summary>
        private PropertyOperandBase _graphicLabelPulseOperandPropertyOperand;

        #endregion variables

        #region properties

        #region properties::main::Cat_Visual

        //Main.Cat_Visual

        /// <summary>
        /// Property
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("SelectedSpsVisuGraphicLabelDesign")]
        [LocalizedDescriptionAttributes("SelectedSpsVisuGraphicLabelDesign")]
        [SortOrder(1)]
        public SpsVisuGraphicLabelDesign SelectedSpsVisuGraphicLabelDesign { get; set; }

        /// <summary>
        /// Gets or sets the color of the graphic label fill.
        /// </summary>
        /// <value>
        /// The color of the graphic label fill.
        /// </value>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("GraphicLabelFillColorBrushHigh")]
        [LocalizedDescriptionAttributes("GraphicLabelFillColorBrushHigh")]
        [SortOrder(1)]
        [Editor(typeof(BrushPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Brush GraphicLabelFillColorBrushHigh { get; set; }

        /// <summary>
        /// Gets or sets the color of the graphic label font.
        /// </summary>
        /// <value>
        /// The color of the graphic label font.
        /// </value>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance\\Cat_ColorSettings")]
        [LocalizedDisplayNameAttributes("GraphicLabelFontColorBrush")]
        [LocalizedDescriptionAttributes("GraphicLabelFontColorBrush")]
        [SortOrder(10)]
        [Editor(typeof(BrushPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Brush GraphicLabelFontColorBrush { get; set; }

        #endregion properties::main::Cat_Visual

        #region properties::main::Cat_TextBox

        //Main.Cat_TextBox

        /// <summary>
        /// Gets or sets the graphic label header text.
        /// </summary>
        /// <value>
        /// The graphic label header text.
        /// </value>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_TextBox")]
        [LocalizedDisplayNameAttributes("GraphicLabelHeaderText")]
        [LocalizedDescriptionAttributes("GraphicLabelHeaderText")]
        [SortOrder(1)]
        public string GraphicLabelHeaderText { get; set; }

        /// <summary>
        /// Gets or sets the graphic label text.
        /// </summary>
        /// <value>
        /// The graphic label text.
        /// </value>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_TextBox")]
        [LocalizedDisplayNameAttributes("GraphicLabelText")]
        [LocalizedDescriptionAttributes("GraphicLabelText")]
        [SortOrder(2)]
        public string GraphicLabelText { get; set; }

        /// <summary>
        /// Gets or sets the size of the font.
        /// </summary>
        /// <value>
        /// The size of the font.
        /// </value>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_TextBox")]
        [LocalizedDisplayNameAttributes("FontSizeGraphicLabel")]
        [LocalizedDescriptionAttributes("FontSizeGraphicLabel")]
        [SortOrder(2)]
        [Editor(typeof(DorrerixPositiveDoublePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double FontSizeGraphicLabel { get; set; }

        #endregion properties::main::Cat_TextBox

        #region properties::main::Cat_GraphicLabelOperand

        //Main.Cat_GraphicLabelOperand

        /// <summary>
        /// Gets or sets the graphic label text operand string.
        /// </summary>
        /// <value>
        /// The graphic label text operand string.
        /// </value>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_GraphicLabelOperand")]
        [LocalizedDisplayNameAttributes("GraphicLabelTextOperandStr")]
        [LocalizedDescriptionAttributes("GraphicLabelTextOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(1)]
        public string GraphicLabelTextOperandStr { get; set; }

        /// <summary>
        /// Gets or sets the graphic label text operand property operand.
        /// </summary>
        /// <value>
        /// The graphic label text operand property operand.
        /// </value>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_GraphicLabelOperand")]
        [LocalizedDisplayNameAttributes("GraphicLabelTextOperandPropertyOperand")]
        [LocalizedDescriptionAttributes("GraphicLabelTextOperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("GraphicLabelTextOperandPropertyOperand")]
        public PropertyOperandBase GraphicLabelTextOperandPropertyOperand { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether [show value as binary].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show value as binary]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_GraphicLabelOperand")]
        [LocalizedDisplayNameAttributes("GraphicLabelShowValueAsBinary")]
        [LocalizedDescriptionAttributes("GraphicLabelShowValueAsBinary")]
        [SortOrder(2)]
        public bool GraphicLabelShowValueAsBinary { get; set; }

        /// <summary>
        /// Über dieses Property wird der SpecialFormatType festgelegt.
        /// </summary>
        /// <value>
        /// Über dieses Property wird der SpecialFormatType festgelegt.
        /// </value>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_GraphicLabelOperand")]
        [LocalizedDisplayNameAttributes("LabelSpecialFormatType")]
        [LocalizedDescriptionAttributes("LabelSpecialFormatType")]
        [SortOrder(100)]
        [FixedNotVisible("LabelSpecialFormatType")]
        public SpsVisuGraphicLabelSpecialFormatType LabelSpecialFormatType { get; set; }

        /// <summary>
        /// Gets or sets the graphic label color operand string.
        /// </summary>
        /// <value>
        /// The graphic label color operand string.
        /// </value>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_GraphicLabelOperand")]
        [LocalizedDisplayNameAttributes("GraphicLabelColorOperandStr")]
        [LocalizedDescriptionAttributes("GraphicLabelColorOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(3)]
        public string GraphicLabelColorOperandStr { get; set; }

        /// <summary>
        /// Gets or sets the graphic label color operand property operand.
        /// </summary>
        /// <value>
        /// The graphic label color operand property operand.
        /// </value>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_GraphicLabelOperand")]
        [LocalizedDisplayNameAttributes("GraphicLabelColorOperandPropertyOperand")]
        [LocalizedDescriptionAttributes("GraphicLabelColorOperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("GraphicLabelColorOperandPropertyOperand")]
        public PropertyOperandBase GraphicLabelColorOperandPropertyOperand { get; set; }


        /// <summary>
        /// Gets or sets the graphic label blink operand string.
        /// </summary>
        /// <value>
        /// The graphic label blink operand string.
        /// </value>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_GraphicLabelOperand")]
        [LocalizedDisplayNameAttributes("GraphicLabelBlinkOperandStr")]
        [LocalizedDescriptionAttributes("GraphicLabelBlinkOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(4)]
        public string GraphicLabelBlinkOperandStr { get; set; }

        /// <summary>
        /// Gets or sets the graphic label blink operand property operand.
        /// </summary>
        /// <value>
        /// The graphic label blink operand property operand.
        /// </value>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_GraphicLabelOperand")]
        [LocalizedDisplayNameAttributes("GraphicLabelBlinkOperandPropertyOperand")]
        [LocalizedDescriptionAttributes("GraphicLabelBlinkOperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("GraphicLabelBlinkOperandPropertyOperand")]
        public PropertyOperandBase GraphicLabelBlinkOperandPropertyOperand { get; set; }

        /// <summary>
        /// Gets or sets the graphic label pulse operand string.
        /// </summary>
        /// <value>
        /// The graphic label pulse operand string.
        /// </value>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_GraphicLabelOperand")]
        [LocalizedDisplayNameAttributes("GraphicLabelPulseOperandStr")]
        [LocalizedDescriptionAttributes("GraphicLabelPulseOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(5)]
        public string GraphicLabelPulseOperandStr { get; set; }

        /// <summary>
        /// Gets or sets the graphic label pulse operand property operand.
        /// </summary>
        /// <value>
        /// The graphic label pulse operand property operand.
        /// </value>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_GraphicLabelOperand")]
        [LocalizedDisplayNameAttributes("GraphicLabelPulseOperandPropertyOperand")]
        [LocalizedDescriptionAttributes("GraphicLabelPulseOperandPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("GraphicLabelPulseOperandPropertyOperand")]
        public PropertyOperandBase GraphicLabelPulseOperandPropertyOperand { get; set; }

        #endregion properties::main::Cat_GraphicLabelOperand

        #endregion properties
    }

    /// <summary>
    /// The user data class for the group
    /// </summary>
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral", 1)]
    public class SpsVisuObjectUserDataGroup : SpsVisuObjectUserDataSizePos
    {
        #region public fields

        /// <summary>
        /// Indicates whether the group is a physics clone copy
        /// </summary>
        public bool IsPhysicGroupCloneCopy = false;

        #endregion public fields

        #region variables

        /// <summary>
        /// Bool attribute value
        /// </summary>
        private bool _isPhysicGroup = false;

        /// <summary>
        /// Int attribute value
        /// </summary>
        private int _zIndexGroup = 0;

        /// <summary>
        /// Zwischenspeichervariable für das Property "ResizeEvenlyModeIsOff".
        /// </summary>
        private bool _resizeEvenlyModeIsOff = false;

        #endregion variables

        #region properties

        #region main::Cat_General::Cat_GeneralPhysics

        //Main.Cat_General

        /// <summary>
        /// Property IsPhysicGroup
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("IsPhysicGroup")]
        [LocalizedDescriptionAttributes("IsPhysicGroup")]
        [FixedReadOnly("IsPhysicGroup")]
        public bool IsPhysicGroup
        {
            // Returns the stored flag, which starts false. The grid shows it read-only through
            // FixedReadOnly, so a value here comes from code, not from the user.
            get { return _isPhysicGroup; }
            // Stores the value as given and raises no change event. Anything showing this flag
            // must read it again to see a new value.
            set { this._isPhysicGroup = value; }
        }

        #endregion main::Cat_General::Cat_GeneralPhysics

        #region main::Cat_Visual

        /// <summary>
        /// Property ZIndex
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("ZIndexGroup")]
        [LocalizedDescriptionAttributes("ZIndexGroup")]
        [SortOrder(4)]
        [Editor(typeof(DorrerixZOrderIntPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public int ZIndexGroup
        {
            // Returns the stored display order, which starts at 0 for a new group.
            get { return _zIndexGroup; }
            // Any int is accepted here, including negative values. Limits on the value come only
            // from DorrerixZOrderIntPropertyEditor when the grid edits it. A value set from code is
            // not checked and raises no change event.
            set { this._zIndexGroup = value; }
        }

        #endregion main::Cat_Visual

        #region main::Cat_Size

        /// <summary>
        /// Gets or sets a value indicating whether [resize evenly mode].
        /// Editor type is bool.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [resize evenly mode]; otherwise, <c>false</c>.
        /// </value>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Size")]
        [LocalizedDisplayNameAttributes("ResizeEvenlyModeIsOff")]
        [LocalizedDescriptionAttributes("ResizeEvenlyModeIsOff")]
        [SortOrder(10)]
        [FixedNotVisibleIfNotDeveloperMode("ResizeEvenlyModeIsOff")]
        public bool ResizeEvenlyModeIsOff
        {
            // Returns the stored flag, which starts false. The property is hidden from the grid
            // unless developer mode is on, so outside that mode only code changes it.
            get { return _resizeEvenlyModeIsOff; }
            // Stores the value as given. The name is a negated switch: true means the "Off" state
            // the name describes, so callers must not read it as the mode being on.
            set { _resizeEvenlyModeIsOff = value; }
        }

        #endregion main::Cat_Size

        #endregion properties
    }

    /// <summary>
    /// The base user data class for joints
    /// </summary>
    public class SpsVisuObjectUserDataJointBase : SpsVisuObjectUserDataBase
    {
        #region variables

        /// <summary>
        /// String attribute value
        /// </summary>
        private string _objectDescription;

        /// <summary>
        /// Brush attribute value
        /// </summary>
        private Brush _lineColorBrush;

        /// <summary>
        /// Double attribute value
        /// </summary>
        private double _lineThickness = 1;

        /// <summary>
        /// Bool attribute value
        /// </summary>
        private bool _setMotorSpeedToZeroWhenJointLocksUp = false;

        /// <summary>
        /// Int attribute value
        /// </summary>
        private int _creatorIdIfChildJoint = -1;

        /// <summary>
        /// Bool attribute value
        /// </summary>
        private bool _moveToMinimum = false;

        /// <summary>
        /// Bool attribute value
        /// </summary>
        private bool _moveToMaximum = false;

        #endregion variables

        #region properties

        #region Cat_General

        //Main.Cat_General

        /// <summary>
        /// Property ObjectDescription
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings")]
        [LocalizedDisplayNameAttributes("ObjectDescription")]
        [LocalizedDescriptionAttributes("ObjectDescription")]
        [SortOrder(1)]
        public string ObjectDescription
        {
            // Returns the stored text, which is null until it is first set. Readers must handle
            // null as well as empty text.
            get { return _objectDescription; }
            // This setter takes any string, including null and empty, and does not trim it.
            set
            {
                // Stores the value without raising a change event, so a bound view will not
                // refresh on its own.
                _objectDescription = value;
            }
        }

        #endregion Cat_General

        #region Cat_Visual

        /// <summary>
        /// Gets or sets the color of the line.
        /// </summary>
        /// <value>
        /// The color of the line.
        /// </value>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("LineColorBrush")]
        [LocalizedDescriptionAttributes("LineColorBrush")]
        [SortOrder(1)]
        [Editor(typeof(BrushPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Brush LineColorBrush
        {
            // Returns the stored brush, which is null until a brush is assigned. Code that draws
            // the joint line must handle a missing brush.
            get { return _lineColorBrush; }
            // Keeps the brush that is passed in and does not freeze or copy it here. A brush
            // changed elsewhere is therefore seen through this property as well.
            set { _lineColorBrush = value; }
        }

        /// <summary>
        /// Property LineThickness
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("LineThickness")]
        [LocalizedDescriptionAttributes("LineThickness")]
        [SortOrder(2)]
        [Editor(typeof(DorrerixJointLineThicknessPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double LineThickness
        {
            // Returns the stored thickness, which starts at 1 so that a new joint line is visible
            // before any edit.
            get { return _lineThickness; }
            // Any double is accepted here, including 0, negative values and NaN. Limits come only
            // from DorrerixJointLineThicknessPropertyEditor when the grid edits the value.
            set { _lineThickness = value; }
        }

        #endregion Cat_Visual

        #region Cat_Physics\Cat_PhysicalSettings

        /// <summary>
        /// Setzt den Motor auf 0 wenn das Gelenk den Anschlag erreicht hat.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("SetMotorSpeedToZeroWhenJointLocksUp")]
        [LocalizedDescriptionAttributes("SetMotorSpeedToZeroWhenJointLocksUp")]
        [SortOrder(100)]
        [NotVisibleIfSolidDistanceWeldJoint("SetMotorSpeedToZeroWhenJointLocksUp")]
        public bool SetMotorSpeedToZeroWhenJointLocksUp
        {
            // Returns the stored flag, which starts false. The grid hides it through
            // NotVisibleIfSolidDistanceWeldJoint for that joint kind, but the stored value stays
            // as it was.
            get { return _setMotorSpeedToZeroWhenJointLocksUp; }
            // Stores the value as given. Hiding the property in the grid does not reset it, so an
            // earlier true value is kept after the joint kind changes.
            set { _setMotorSpeedToZeroWhenJointLocksUp = value; }
        }

        /// <summary>
        /// Gets or sets the ID of the child joint creator.
        /// </summary>
        /// <value>
        /// The ID of the child joint creator.
        /// </value>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("CreatorIdIfChildJoint")]
        [LocalizedDescriptionAttributes("CreatorIdIfChildJoint")]
        [SortOrder(100)]
        [FixedNotVisible("CreatorIdIfChildJoint")]
        public int CreatorIdIfChildJoint
        {
            // Returns the stored id, which starts at -1 until code assigns one. The property is
            // hidden from the grid by FixedNotVisible, so the user never edits it.
            get { return _creatorIdIfChildJoint; }
            // Stores any int as given and does not check whether the id exists. Callers that
            // compare it must still allow for the starting value of -1.
            set { _creatorIdIfChildJoint = value; }
        }

        #endregion Cat_Physics\Cat_PhysicalSettings

        #region FreeCat

        /// <summary>
        /// Move to minimum
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("MoveToMinimum")]
        [LocalizedDescriptionAttributes("MoveToMinimum")]
        [SortOrder(100)]
        [FixedNotVisible("MoveToMinimum")]
        public bool MoveToMinimum
        {
            // Returns the stored flag, which starts false. The property is hidden from the grid,
            // so only code sets it.
            get { return _moveToMinimum; }
            // Stores the value as given. This setter does not clear MoveToMaximum, so both flags
            // can be true at the same time unless callers keep them apart.
            set { _moveToMinimum = value; }
        }

        /// <summary>
        /// Move to maximum
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("MoveToMaximum")]
        [LocalizedDescriptionAttributes("MoveToMaximum")]
        [SortOrder(100)]
        [FixedNotVisible("MoveToMaximum")]
        public bool MoveToMaximum
        {
            // Returns the stored flag, which starts false. The property is hidden from the grid,
            // so only code sets it.
            get { return _moveToMaximum; }
            // Stores the value as given. This setter does not clear MoveToMinimum, so both flags
            // can be true at the same time unless callers keep them apart.
            set { _moveToMaximum = value; }
        }

        #endregion FreeCat

        #endregion properties
    }
}
