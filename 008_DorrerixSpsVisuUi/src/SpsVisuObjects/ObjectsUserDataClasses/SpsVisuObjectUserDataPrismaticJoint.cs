/*
 * Holds the editable settings of a prismatic joint object and tells a property grid how to show
 * them. Every public property is an auto-implemented get/set with no logic. Its behaviour in the
 * grid comes only from attributes: a localized category path picks the nested group, localized
 * display-name and description keys label it, SortOrder ranks it inside that group, and an Editor
 * attribute, where present, swaps in a custom Actipro property editor. Many settings come as a
 * pair in the same group: a string edited with the operand editor at a low sort order, and a
 * PropertyOperandBase object at sort order 100 marked FixedNotVisible.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows;

using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using Dorrerix.SpsVisu.Ui.PropertyOperand;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    /// <summary>
    /// Orders the four physics groups against each other. The general physics group gets 1, and the
    /// motor, sensor and position-controller subgroups nested under it get 10, 11 and 12, so they
    /// show in that order. The Size and Appearance categories used by the first two properties get
    /// no entry here.
    /// </summary>
    [LocalizedCategorySortOrder(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral", 1)]
    [LocalizedCategorySortOrder(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor", 10)]
    [LocalizedCategorySortOrder(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors", 11)]
    [LocalizedCategorySortOrder(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointPosController", 12)]
    public class SpsVisuObjectUserDataPrismaticJoint : SpsVisuObjectUserDataJointBase
    {
        #region private fields for properties with calculations afterwards

        private double rotateAngleDegrees;
        private bool showCylinderHelpLine;
        private bool anchorsCollide;
        private Point startPointPrismaticJoint;
        private Point endPointPrismaticJoint;
        private double lengthPrismaticJoint;
        private bool enableMotor;
        private PropertyOperandBase motorSpeedLinearPropertyOperand;
        private string motorSpeedLinearStr;
        private double motorSpeedReductionFactor;
        private double maxMotorForce;
        private PropertyOperandBase moveToMinimumPropertyOperand;
        private string moveToMinimumOperandStr;
        private PropertyOperandBase moveToMaximumPropertyOperand;
        private string moveToMaximumOperandStr;
        /// <summary>
        /// A public field, not a property. It carries no grid attributes, and TypeDescriptor
        /// reports only properties, so a descriptor-based grid does not list it. Assigning
        /// ForceDependsOnStatusOfMoveOperands does not touch this field; the two are separate
        /// storage.
        /// </summary>
        public bool ForceDependsOnStatusOfMoveOperandsWasChangedFromCylinderData;
        private bool forceDependsOnStatusOfMoveOperands;
        /// <summary>
        /// A public field like the one above, next to ReverseVelocityIfMoveOperandsAreZero. Setting
        /// that property leaves this flag unchanged, and this field never changes the property.
        /// </summary>
        public bool ReverseVelocityIfMoveOperandsAreZeroWasChangedFromCylinderData;
        private bool reverseVelocityIfMoveOperandsAreZero;
        private bool impulseBehavior;

        /// <summary>
        /// Two more public fields that other code reads and writes directly. Both start false as
        /// bool defaults, and no member in this class sets, clears or reads them.
        /// </summary>
        public bool ImpulseBehaviorMovingToMinIsActive;
        public bool ImpulseBehaviorMovingToMaxIsActive;
        private bool useMotorSpeedValueForDirection;
        private bool motorStateFlag1;
        private bool motorStateFlag2;
        private PropertyOperandBase minimumSensorPropertyOperand;
        private string minimumSensorPropertyOperandStr;
        private bool minimumSensorIsOpener;
        private PropertyOperandBase maximumSensorPropertyOperand;
        private string maximumSensorPropertyOperandStr;
        private bool maximumSensorIsOpener;
        private PropertyOperandBase positionValuePropertyOperand;
        private string positionValuePropertyOperandStr;
        private bool changeMinMaxDirection;
        private PropertyOperandBase motorSpeedLinearValuePropertyOperand;
        private string motorSpeedLinearValuePropertyOperandStr;
        private double motorSpeedLinearValueGainFactor;
        private PropertyOperandBase motorForceSensorPropertyOperand;
        private string motorForceSensorPropertyOperandStr;
        private PropertyOperandBase moveToMaximumSensorPropertyOperand;
        private string moveToMaximumSensorPropertyOperandStr;
        private PropertyOperandBase moveToMinimumSensorPropertyOperand;
        private string moveToMinimumSensorPropertyOperandStr;
        private PropertyOperandBase movingSensorPropertyOperand;
        private string movingSensorPropertyOperandStr;
        private double heightHelpLineInDraw;
        private PropertyOperandBase posControllerEnablePropertyOperand;
        private string posControllerEnableOperandStr;
        private PropertyOperandBase posControllerExecutePropertyOperand;
        private bool posControllerExecuteFlag;
        private string posControllerExecuteOperandStr;
        private PropertyOperandBase posControllerPropertyOperand;

        private ushort posControllerWord;
        private double posControllerValue1;
        private double posControllerValue2;
        private bool posControllerFlag1;
        private bool posControllerFlag2;
        private PidController pidController;
        private double pidValue1;
        private double pidValue2;

        private bool posControllerFlag3;
        private bool posControllerFlag4;
        private bool posControllerFlag5;
        private int posControllerCounter;
        private string posControllerOperandStr;
        private PropertyOperandBase posControllerModePropertyOperand;
        private ushort posControllerMode;
        private string posControllerModeOperandStr;
        private PropertyOperandBase posControllerDirectionPropertyOperand;
        private bool posControllerDirection;
        private string posControllerDirectionOperandStr;
        private PropertyOperandBase posControllerPositioningDonePropertyOperand;
        private string posControllerPositioningDoneOperandStr;
        private double proportionalGain;
        private double integralGain;
        private double differentialGain;
        private double pidVelocityMinMax;

        #endregion private fields for properties with calculations afterwards

        #region SpsVisuObjectUserDataCylinder

        /// <summary>
        /// Placed in the Size category rather than under physics, and edited with the rotate editor
        /// instead of the default numeric box. The second Editor argument names the Actipro
        /// PropertyEditor base type under which the custom editor is registered.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Size")]
        [LocalizedDisplayNameAttributes(@"RotateAngleDegrees")]
        [LocalizedDescriptionAttributes(@"RotateAngleDegrees")]
        [SortOrder(1)]
        [Editor(typeof(DorrerixRotateDoublePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double RotateAngleDegrees
        {
            // Auto-implemented, so the setter accepts any double, including negative values,
            // values past 360 and NaN. The property itself never clamps or wraps the angle.
            get; set;
        }

        /// <summary>
        /// The only Appearance setting in this class. It carries sort value 100 and a
        /// FixedNotVisible marker keyed by its own name, the same pair of attributes the operand
        /// objects below use.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Appearance")]
        [LocalizedDisplayNameAttributes(@"ShowCylinderHelpLine")]
        [LocalizedDescriptionAttributes(@"ShowCylinderHelpLine")]
        [SortOrder(100)]
        [FixedNotVisible(@"ShowCylinderHelpLine")]
        public bool ShowCylinderHelpLine { get; set; }

        #endregion

        #region SpsVisuObjectUserDataPrismaticJoint

        /// <summary>
        /// First entry in the general physics group, using the default bool editor. The class has
        /// no initializer or constructor, so a new instance starts with false.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes(@"AnchorsCollide")]
        [LocalizedDescriptionAttributes(@"AnchorsCollide")]
        [SortOrder(1)]
        public bool AnchorsCollide { get; set; }

        /// <summary>
        /// A System.Windows.Point, so X and Y are doubles, edited with the point editor. Start and
        /// end points are independent auto-properties: setting one never moves the other or changes
        /// LengthPrismaticJoint.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes(@"StartPointPrismaticJoint")]
        [LocalizedDescriptionAttributes(@"StartPointPrismaticJoint")]
        [SortOrder(2)]
        [Editor(typeof(DorrerixPointPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Point StartPointPrismaticJoint { get; set; }

        /// <summary>
        /// Sorted directly after the start point. Nothing here keeps it apart from the start point,
        /// so both may hold the same coordinates.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes(@"EndPointPrismaticJoint")]
        [LocalizedDescriptionAttributes(@"EndPointPrismaticJoint")]
        [SortOrder(3)]
        [Editor(typeof(DorrerixPointPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Point EndPointPrismaticJoint { get; set; }

        /// <summary>
        /// The only positivity check comes from the editor named here; the setter stores any
        /// double. The length is not computed from the two points, so code that assigns points or
        /// length directly must keep them consistent itself.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes(@"LengthPrismaticJoint")]
        [LocalizedDescriptionAttributes(@"LengthPrismaticJoint")]
        [SortOrder(4)]
        [Editor(typeof(DorrerixPositiveDoublePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double LengthPrismaticJoint { get; set; }

        #endregion SpsVisuObjectUserDataPrismaticJoint

        #region SpsVisuObjectUserDataPrismaticJoint.Motor

        /// <summary>
        /// Heads the motor group at sort order 1. The other visible motor settings follow at 2 to
        /// 10, and the operand objects trail at 100.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes(@"EnableMotor")]
        [LocalizedDescriptionAttributes(@"EnableMotor")]
        [SortOrder(1)]
        public bool EnableMotor { get; set; }

        /// <summary>
        /// Operand object for the linear motor speed. Its order of 100 places it after every
        /// visible motor setting, and its FixedNotVisible key matches its own property name, as it
        /// does for each operand object in this class.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes(@"MotorSpeedLinearPropertyOperand")]
        [LocalizedDescriptionAttributes(@"MotorSpeedLinearPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible(@"MotorSpeedLinearPropertyOperand")]
        public PropertyOperandBase MotorSpeedLinearPropertyOperand { get; set; }

        /// <summary>
        /// String form of the speed operand, edited with the operand editor at position 2. Nothing
        /// in this class converts between this string and MotorSpeedLinearPropertyOperand; each is
        /// stored on its own.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes(@"MotorSpeedLinearStr")]
        [LocalizedDescriptionAttributes(@"MotorSpeedLinearStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(2)]
        public string MotorSpeedLinearStr { get; set; }

        /// <summary>
        /// Edited with a dedicated reduction-factor editor. The property keeps whatever double that
        /// editor or other code assigns, including zero or a negative value.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes(@"MotorSpeedReductionFactor")]
        [LocalizedDescriptionAttributes(@"MotorSpeedReductionFactor")]
        [SortOrder(3)]
        [Editor(typeof(DorrerixMotorSpeedReductionFactorPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double MotorSpeedReductionFactor { get; set; }

        /// <summary>
        /// Ranked fourth, between the reduction factor and the move-to-minimum operand string, and
        /// edited with the torque editor.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes(@"MaxMotorForce")]
        [LocalizedDescriptionAttributes(@"MaxMotorForce")]
        [SortOrder(4)]
        [Editor(typeof(DorrerixTorquePropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double MaxMotorForce { get; set; }

        /// <summary>
        /// Operand object for the move-to-minimum input, placed at sort order 100 with the other
        /// motor operand objects.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes(@"MoveToMinimumPropertyOperand")]
        [LocalizedDescriptionAttributes(@"MoveToMinimumPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible(@"MoveToMinimumPropertyOperand")]
        public PropertyOperandBase MoveToMinimumPropertyOperand { get; set; }

        /// <summary>
        /// Move-to-minimum operand string at order 5. Its maximum counterpart follows at 6, so the
        /// two direction inputs sit next to each other in the grid.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes(@"MoveToMinimumOperandStr")]
        [LocalizedDescriptionAttributes(@"MoveToMinimumOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(5)]
        public string MoveToMinimumOperandStr { get; set; }

        /// <summary>
        /// Operand object for the move-to-maximum input, also at 100, so it lands among the hidden
        /// operand objects and not next to its string.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes(@"MoveToMaximumPropertyOperand")]
        [LocalizedDescriptionAttributes(@"MoveToMaximumPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible(@"MoveToMaximumPropertyOperand")]
        public PropertyOperandBase MoveToMaximumPropertyOperand { get; set; }

        /// <summary>
        /// Move-to-maximum operand string at order 6, directly after the minimum one.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes(@"MoveToMaximumOperandStr")]
        [LocalizedDescriptionAttributes(@"MoveToMaximumOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(6)]
        public string MoveToMaximumOperandStr { get; set; }

        /// <summary>
        /// Plain bool at order 7. The public field
        /// ForceDependsOnStatusOfMoveOperandsWasChangedFromCylinderData is separate storage and is
        /// not set when this property changes.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes(@"ForceDependsOnStatusOfMoveOperands")]
        [LocalizedDescriptionAttributes(@"ForceDependsOnStatusOfMoveOperands")]
        [SortOrder(7)]
        public bool ForceDependsOnStatusOfMoveOperands { get; set; }

        /// <summary>
        /// Plain bool at order 8. As with the force flag, its public WasChangedFromCylinderData
        /// field is kept separately and is not updated here.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes(@"ReverseVelocityIfMoveOperandsAreZero")]
        [LocalizedDescriptionAttributes(@"ReverseVelocityIfMoveOperandsAreZero")]
        [SortOrder(8)]
        public bool ReverseVelocityIfMoveOperandsAreZero { get; set; }

        /// <summary>
        /// Plain bool at order 9. The two public ImpulseBehaviorMovingTo...IsActive fields do not
        /// depend on it; changing this flag leaves both as they were.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes(@"ImpulseBehavior")]
        [LocalizedDescriptionAttributes(@"ImpulseBehavior")]
        [SortOrder(9)]
        public bool ImpulseBehavior { get; set; }

        /// <summary>
        /// Last visible motor setting, at order 10. The class-level value 10 for the motor group
        /// ranks the group, not this property, so the two numbers are unrelated.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes(@"UseMotorSpeedValueForDirection")]
        [LocalizedDescriptionAttributes(@"UseMotorSpeedValueForDirection")]
        [SortOrder(10)]
        public bool UseMotorSpeedValueForDirection { get; set; }
        #endregion SpsVisuObjectUserDataPrismaticJoint.Motor

        #region SpsVisuObjectUserDataPrismaticJoint.Sensors

        /// <summary>
        /// In the sensor group, each sensor has an operand string. The minimum and maximum end
        /// sensors also get an opener flag right after their string, at orders 1 to 4. This operand
        /// object sits at 100 with the others.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"MinimumSensorPropertyOperand")]
        [LocalizedDescriptionAttributes(@"MinimumSensorPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible(@"MinimumSensorPropertyOperand")]
        public PropertyOperandBase MinimumSensorPropertyOperand { get; set; }

        /// <summary>
        /// Minimum sensor operand string, the first visible sensor setting.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"MinimumSensorPropertyOperandStr")]
        [LocalizedDescriptionAttributes(@"MinimumSensorPropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(1)]
        public string MinimumSensorPropertyOperandStr { get; set; }

        /// <summary>
        /// Kept at order 2, directly under the minimum sensor string. It is stored as a plain flag;
        /// nothing in this class applies it to a sensor value.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"MinimumSensorIsOpener")]
        [LocalizedDescriptionAttributes(@"MinimumSensorIsOpener")]
        [SortOrder(2)]
        public bool MinimumSensorIsOpener { get; set; }

        /// <summary>
        /// Operand object for the maximum sensor, at sort order 100.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"MaximumSensorPropertyOperand")]
        [LocalizedDescriptionAttributes(@"MaximumSensorPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible(@"MaximumSensorPropertyOperand")]
        public PropertyOperandBase MaximumSensorPropertyOperand { get; set; }

        /// <summary>
        /// Maximum sensor operand string at order 3, following the minimum sensor and its flag.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"MaximumSensorPropertyOperandStr")]
        [LocalizedDescriptionAttributes(@"MaximumSensorPropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(3)]
        public string MaximumSensorPropertyOperandStr { get; set; }

        /// <summary>
        /// Opener flag for the maximum sensor at order 4. It is stored the same way as the minimum
        /// one, with no logic attached.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"MaximumSensorIsOpener")]
        [LocalizedDescriptionAttributes(@"MaximumSensorIsOpener")]
        [SortOrder(4)]
        public bool MaximumSensorIsOpener { get; set; }

        /// <summary>
        /// Operand object for the position value, at sort order 100.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"PositionValuePropertyOperand")]
        [LocalizedDescriptionAttributes(@"PositionValuePropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible(@"PositionValuePropertyOperand")]
        public PropertyOperandBase PositionValuePropertyOperand { get; set; }

        /// <summary>
        /// Position value operand string at order 5, after both end-sensor pairs.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"PositionValuePropertyOperandStr")]
        [LocalizedDescriptionAttributes(@"PositionValuePropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(5)]
        public string PositionValuePropertyOperandStr { get; set; }

        /// <summary>
        /// Order 6, between the position operand and the speed value operand. It is only a stored
        /// flag: setting it does not swap the minimum and maximum sensor properties or their
        /// strings.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"ChangeMinMaxDirection")]
        [LocalizedDescriptionAttributes(@"ChangeMinMaxDirection")]
        [SortOrder(6)]
        public bool ChangeMinMaxDirection { get; set; }

        /// <summary>
        /// Operand object for the speed value, kept apart from MotorSpeedLinearPropertyOperand in
        /// the motor group; each has its own storage.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"MotorSpeedLinearValuePropertyOperand")]
        [LocalizedDescriptionAttributes(@"MotorSpeedLinearValuePropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible(@"MotorSpeedLinearValuePropertyOperand")]
        public PropertyOperandBase MotorSpeedLinearValuePropertyOperand { get; set; }

        /// <summary>
        /// Speed value operand string at order 7, in the sensor group, whereas the motor speed
        /// string sits in the motor group.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"MotorSpeedLinearValuePropertyOperandStr")]
        [LocalizedDescriptionAttributes(@"MotorSpeedLinearValuePropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(7)]
        public string MotorSpeedLinearValuePropertyOperandStr { get; set; }

        /// <summary>
        /// Gain factor at order 8, right after the speed value string. Unlike most doubles here it
        /// names no Editor, so the grid uses its default double editor and this class sets no
        /// range.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"MotorSpeedLinearValueGainFactor")]
        [LocalizedDescriptionAttributes(@"MotorSpeedLinearValueGainFactor")]
        [SortOrder(8)]
        public double MotorSpeedLinearValueGainFactor { get; set; }

        /// <summary>
        /// Operand object for the motor force sensor, at sort order 100.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"MotorForceSensorPropertyOperand")]
        [LocalizedDescriptionAttributes(@"MotorForceSensorPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible(@"MotorForceSensorPropertyOperand")]
        public PropertyOperandBase MotorForceSensorPropertyOperand { get; set; }

        /// <summary>
        /// Motor force sensor operand string at order 9.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"MotorForceSensorPropertyOperandStr")]
        [LocalizedDescriptionAttributes(@"MotorForceSensorPropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(9)]
        public string MotorForceSensorPropertyOperandStr { get; set; }

        /// <summary>
        /// Operand object for the move-to-maximum sensor, at sort order 100.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"MoveToMaximumSensorPropertyOperand")]
        [LocalizedDescriptionAttributes(@"MoveToMaximumSensorPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible(@"MoveToMaximumSensorPropertyOperand")]
        public PropertyOperandBase MoveToMaximumSensorPropertyOperand { get; set; }

        /// <summary>
        /// Move-to-maximum sensor string at order 10, ahead of move-to-minimum at 11. This reverses
        /// the minimum-first order used for the end sensors and for the motor move operands.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"MoveToMaximumSensorPropertyOperandStr")]
        [LocalizedDescriptionAttributes(@"MoveToMaximumSensorPropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(10)]
        public string MoveToMaximumSensorPropertyOperandStr { get; set; }

        /// <summary>
        /// Operand object for the move-to-minimum sensor, at sort order 100.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"MoveToMinimumSensorPropertyOperand")]
        [LocalizedDescriptionAttributes(@"MoveToMinimumSensorPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible(@"MoveToMinimumSensorPropertyOperand")]
        public PropertyOperandBase MoveToMinimumSensorPropertyOperand { get; set; }

        /// <summary>
        /// Move-to-minimum sensor string at order 11.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"MoveToMinimumSensorPropertyOperandStr")]
        [LocalizedDescriptionAttributes(@"MoveToMinimumSensorPropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(11)]
        public string MoveToMinimumSensorPropertyOperandStr { get; set; }

        /// <summary>
        /// Operand object for the moving sensor, at sort order 100.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"MovingSensorPropertyOperand")]
        [LocalizedDescriptionAttributes(@"MovingSensorPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible(@"MovingSensorPropertyOperand")]
        public PropertyOperandBase MovingSensorPropertyOperand { get; set; }

        /// <summary>
        /// Moving sensor string at order 12, the last visible sensor setting.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"MovingSensorPropertyOperandStr")]
        [LocalizedDescriptionAttributes(@"MovingSensorPropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(12)]
        public string MovingSensorPropertyOperandStr { get; set; }

        /// <summary>
        /// A drawing height, not an operand. It still sits in the sensor group with sort order 100
        /// and a FixedNotVisible marker under its own name, and it is stored independently of
        /// ShowCylinderHelpLine.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes(@"HeightHelpLineInDraw")]
        [LocalizedDescriptionAttributes(@"HeightHelpLineInDraw")]
        [SortOrder(100)]
        [FixedNotVisible(@"HeightHelpLineInDraw")]
        public double HeightHelpLineInDraw { get; set; }
        #endregion SpsVisuObjectUserDataPrismaticJoint.Sensors

        #region SpsVisuObjectUserDataPrismaticJoint.PositionController

        /// <summary>
        /// In the position-controller group, six operand strings take orders 1 to 6 and their
        /// operand objects take 100. The four tuning values follow at 102 to 105.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes(@"PosControllerEnablePropertyOperand")]
        [LocalizedDescriptionAttributes(@"PosControllerEnablePropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible(@"PosControllerEnablePropertyOperand")]
        public PropertyOperandBase PosControllerEnablePropertyOperand { get; set; }

        /// <summary>
        /// Enable operand string, first in the position-controller group.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes(@"PosControllerEnableOperandStr")]
        [LocalizedDescriptionAttributes(@"PosControllerEnableOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(1)]
        public string PosControllerEnableOperandStr { get; set; }

        /// <summary>
        /// Operand object for the execute input, at sort order 100.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes(@"PosControllerExecutePropertyOperand")]
        [LocalizedDescriptionAttributes(@"PosControllerExecutePropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible(@"PosControllerExecutePropertyOperand")]
        public PropertyOperandBase PosControllerExecutePropertyOperand { get; set; }

        /// <summary>
        /// Execute operand string at order 2.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes(@"PosControllerExecuteOperandStr")]
        [LocalizedDescriptionAttributes(@"PosControllerExecuteOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(2)]
        public string PosControllerExecuteOperandStr { get; set; }

        /// <summary>
        /// Operand object for the controller itself, at sort order 100.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes(@"PosControllerPropertyOperand")]
        [LocalizedDescriptionAttributes(@"PosControllerPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible(@"PosControllerPropertyOperand")]
        public PropertyOperandBase PosControllerPropertyOperand { get; set; }

        /// <summary>
        /// Controller operand string at order 3, between the execute and mode strings.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes(@"PosControllerOperandStr")]
        [LocalizedDescriptionAttributes(@"PosControllerOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(3)]
        public string PosControllerOperandStr { get; set; }

        /// <summary>
        /// Operand object for the mode input, at sort order 100.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes(@"PosControllerModePropertyOperand")]
        [LocalizedDescriptionAttributes(@"PosControllerModePropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible(@"PosControllerModePropertyOperand")]
        public PropertyOperandBase PosControllerModePropertyOperand { get; set; }

        /// <summary>
        /// Mode operand string at order 4.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes(@"PosControllerModeOperandStr")]
        [LocalizedDescriptionAttributes(@"PosControllerModeOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(4)]
        public string PosControllerModeOperandStr { get; set; }

        /// <summary>
        /// Operand object for the direction input, at sort order 100.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes(@"PosControllerDirectionPropertyOperand")]
        [LocalizedDescriptionAttributes(@"PosControllerDirectionPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible(@"PosControllerDirectionPropertyOperand")]
        public PropertyOperandBase PosControllerDirectionPropertyOperand { get; set; }

        /// <summary>
        /// Direction operand string at order 5.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes(@"PosControllerDirectionOperandStr")]
        [LocalizedDescriptionAttributes(@"PosControllerDirectionOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(5)]
        public string PosControllerDirectionOperandStr { get; set; }

        /// <summary>
        /// Operand object for the positioning-done signal, at sort order 100.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes(@"PosControllerPositioningDonePropertyOperand")]
        [LocalizedDescriptionAttributes(@"PosControllerPositioningDonePropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible(@"PosControllerPositioningDonePropertyOperand")]
        public PropertyOperandBase PosControllerPositioningDonePropertyOperand { get; set; }

        /// <summary>
        /// Positioning-done operand string at order 6, the last visible controller setting.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes(@"PosControllerPositioningDoneOperandStr")]
        [LocalizedDescriptionAttributes(@"PosControllerPositioningDoneOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(6)]
        public string PosControllerPositioningDoneOperandStr { get; set; }

        /// <summary>
        /// First of the four tuning values. They sort at 102 to 105, after the operand objects at
        /// 100, and each is marked FixedNotVisible under its own name. No Editor is given, so the
        /// setter stores any double, including zero or a negative gain.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes(@"ProportionalGain")]
        [LocalizedDescriptionAttributes(@"ProportionalGain")]
        [SortOrder(102)]
        [FixedNotVisible(@"ProportionalGain")]
        public double ProportionalGain { get; set; }

        /// <summary>
        /// Integral gain at 103. It is stored as assigned; no limit or reset logic is attached in
        /// this class.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes(@"IntegralGain")]
        [LocalizedDescriptionAttributes(@"IntegralGain")]
        [SortOrder(103)]
        [FixedNotVisible(@"IntegralGain")]
        public double IntegralGain { get; set; }

        /// <summary>
        /// Named DifferentialGain, at 104, and stored as assigned, like the other gains.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes(@"DifferentialGain")]
        [LocalizedDescriptionAttributes(@"DifferentialGain")]
        [SortOrder(104)]
        [FixedNotVisible(@"DifferentialGain")]
        public double DifferentialGain { get; set; }

        /// <summary>
        /// A single double, not a pair of bounds, placed last at 105. This class applies no bound
        /// with it and does not check its sign.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes(@"PidVelocityMinMax")]
        [LocalizedDescriptionAttributes(@"PidVelocityMinMax")]
        [SortOrder(105)]
        [FixedNotVisible(@"PidVelocityMinMax")]
        public double PidVelocityMinMax { get; set; }

        #endregion SpsVisuObjectUserDataPrismaticJoint.PositionController
    }
}
