/*
 * Declares the settings and working state of a joint object that turns about an anchor point, as a
 * data class with no methods of its own. Each public property carries a category path,
 * localization keys and usually a SortOrder, and some also carry an Editor that swaps in a custom
 * editing control for the property grid. Operand settings come in pairs: a PropertyOperandBase
 * object marked FixedNotVisible, and a string edited through
 * DorrerixOperandEditorForPropertyEditor. The public fields and the long block of private fields
 * carry no attributes, so they sit beside the grid data rather than among its rows. Nothing is
 * initialised, so every member starts at its type default.
 */
using ActiproSoftware.Windows.Controls.Grids.PropertyEditors;
using System.ComponentModel;
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using System.Windows;
using System.Windows.Media;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    /// <summary>
    /// The doubled backslash is one backslash in a C# string, so each path reads
    /// MasterCat_MainSettings, then Cat_Physics, then a subcategory. The same four strings appear
    /// character for character in the LocalizedCategoryAttributes on the properties below, so
    /// renaming a category means editing both places. The values 1, 10, 11 and 12 give the general
    /// physics group and its motor, sensors and position-controller subgroups distinct ranks.
    /// Cat_Appearance, which the appearance properties also use, has no entry here.
    /// </summary>
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral", 1)]
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointMotor", 10)]
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors", 11)]
    [LocalizedCategorySortOrder("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointPosController", 12)]


    public class SpsVisuObjectUserDataRevoluteJoint : SpsVisuObjectUserDataJointBase
    {

        //sonstige
        public double BrushOpacityBackup;

        /// <summary>
        /// Sits in the Appearance category but is marked FixedReadOnly and FixedNotVisible under
        /// its own name, and it is the only Appearance property without a SortOrder. It uses
        /// DorrerixRotateDoublePropertyEditor instead of the plain double entry. The public setter
        /// still lets code assign it directly, and it starts at 0.0.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("RotateAngleDegrees")]
        [LocalizedDescriptionAttributes("RotateAngleDegrees")]
        [Editor(typeof(DorrerixRotateDoublePropertyEditor), typeof(PropertyEditor))]
        [FixedReadOnly("RotateAngleDegrees")]
        [FixedNotVisible("RotateAngleDegrees")]
        public double RotateAngleDegrees { get; set; }


        /// <summary>
        /// Starts false because the constructor assigns nothing. Rank 1 puts it ahead of
        /// AnchorPoint at 2 in the general physics group. The same ranks 1 and 2 are used again by
        /// FillColorBrush and DrawLinesToAnchors, which belong to a different category.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("AnchorsCollide")]
        [LocalizedDescriptionAttributes("AnchorsCollide")]
        [SortOrder(1)]
        public bool AnchorsCollide { get; set; }

        /// <summary>
        /// Starts at (0,0), because Point is a struct and the constructor sets nothing. It is
        /// edited with DorrerixPointPropertyEditor instead of the grid's default text entry.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("AnchorPoint")]
        [LocalizedDescriptionAttributes("AnchorPoint")]
        [SortOrder(2)]
        [Editor(typeof(DorrerixPointPropertyEditor), typeof(PropertyEditor))]
        public Point AnchorPoint { get; set; }

        /// <summary>
        /// Brush is a reference type, so this stays null until something assigns a brush, and any
        /// reader has to allow for that. It is ranked first in Appearance and edited through
        /// BrushPropertyEditor. The private field fillColorBrushBackup has the same Brush type.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("FillColorBrush")]
        [LocalizedDescriptionAttributes("FillColorBrush")]
        [SortOrder(1)]
        [Editor(typeof(BrushPropertyEditor), typeof(PropertyEditor))]
        public Brush FillColorBrush { get; set; }

        /// <summary>
        /// A bool with no Editor attribute, so it gets whatever control the grid provides for bool.
        /// It is ranked 2 in Appearance and starts false.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("DrawLinesToAnchors")]
        [LocalizedDescriptionAttributes("DrawLinesToAnchors")]
        [SortOrder(2)]
        public bool DrawLinesToAnchors { get; set; }

        /// <summary>
        /// Rank 1 heads the motor subcategory. The visible settings that follow use ranks 2 to 9
        /// with no gaps, and all three hidden operand objects in this subcategory use 100.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("EnableMotor")]
        [LocalizedDescriptionAttributes("EnableMotor")]
        [SortOrder(1)]
        public bool EnableMotor { get; set; }

        /// <summary>
        /// Hidden operand object that belongs to MotorSpeedRotationOperandStr below. Every
        /// "...PropertyOperand" member follows the same pattern: it is marked FixedNotVisible, and
        /// SortOrder(100) places it after the visible entries (1–15) of its category. Users edit
        /// only the paired string through DorrerixOperandEditorForPropertyEditor. When renaming
        /// either member of a pair, keep the name passed to the localization and Fixed* attributes
        /// in step, because those attributes key on the string, not on the member.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("MotorSpeedRotationPropertyOperand")]
        [LocalizedDescriptionAttributes("MotorSpeedRotationPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("MotorSpeedRotationPropertyOperand")]
        public Ui.PropertyOperand.PropertyOperandBase MotorSpeedRotationPropertyOperand { get; set; }


        /// <summary>
        /// This is the visible text half of the MotorSpeedRotation pair, ranked 2 so it follows
        /// EnableMotor directly. It holds null until set. This class neither parses it nor fills
        /// MotorSpeedRotationPropertyOperand from it.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("MotorSpeedRotationOperandStr")]
        [LocalizedDescriptionAttributes("MotorSpeedRotationOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(2)]
        public string MotorSpeedRotationOperandStr { get; set; }


        /// <summary>
        /// Shares DorrerixTorquePropertyEditor with MaxMotorTorque, so both get the same kind of
        /// editing control. It is ranked 3 and starts at 0.0.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("MotorSpeedReductionFactor")]
        [LocalizedDescriptionAttributes("MotorSpeedReductionFactor")]
        [SortOrder(3)]
        [Editor(typeof(DorrerixTorquePropertyEditor), typeof(PropertyEditor))]
        public double MotorSpeedReductionFactor { get; set; }


        /// <summary>
        /// Ranked 4, between the reduction factor and the clockwise move string. Like every double
        /// in this class it starts at 0.0 until assigned.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("MaxMotorTorque")]
        [LocalizedDescriptionAttributes("MaxMotorTorque")]
        [SortOrder(4)]
        [Editor(typeof(DorrerixTorquePropertyEditor), typeof(PropertyEditor))]
        public double MaxMotorTorque { get; set; }



        /// <summary>
        /// This is the hidden object for the clockwise move. PropertyOperandBase is a reference
        /// type and no constructor sets it, so it is null until assigned, like every other operand
        /// object here.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("MoveClockwisePropertyOperand")]
        [LocalizedDescriptionAttributes("MoveClockwisePropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("MoveClockwisePropertyOperand")]
        public Ui.PropertyOperand.PropertyOperandBase MoveClockwisePropertyOperand { get; set; }


        /// <summary>
        /// Ranked 5 and paired with MoveClockwisePropertyOperand. The private fields
        /// moveClockwisePropertyOperandBackup and moveClockwiseOperandStrBackup have the same types
        /// as the two halves of this pair.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("MoveClockwiseOperandStr")]
        [LocalizedDescriptionAttributes("MoveClockwiseOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(5)]
        public string MoveClockwiseOperandStr { get; set; }


        /// <summary>
        /// This is the hidden object for the counterclockwise move, and it mirrors
        /// MoveClockwisePropertyOperand with the same category, the same rank 100 and its own
        /// FixedNotVisible key.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("MoveCounterClockwisePropertyOperand")]
        [LocalizedDescriptionAttributes("MoveCounterClockwisePropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("MoveCounterClockwisePropertyOperand")]
        public Ui.PropertyOperand.PropertyOperandBase MoveCounterClockwisePropertyOperand { get; set; }

        /// <summary>
        /// Ranked 6, one above the clockwise string's 5, so the two direction operands take
        /// consecutive ranks in the motor group.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("MoveCounterClockwiseOperandStr")]
        [LocalizedDescriptionAttributes("MoveCounterClockwiseOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(6)]
        public string MoveCounterClockwiseOperandStr { get; set; }

        /// <summary>
        /// A plain flag ranked 7, false by default, with a bool backup field of the same name.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("UseRevJointMotorSpeedValueForDirection")]
        [LocalizedDescriptionAttributes("UseRevJointMotorSpeedValueForDirection")]
        [SortOrder(7)]
        public bool UseRevJointMotorSpeedValueForDirection { get; set; }

        /// <summary>
        /// A plain flag ranked 8, false by default. Its backup is
        /// reverseVelocityIfMoveOperandsAreZeroBackup.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("ReverseVelocityIfMoveOperandsAreZero")]
        [LocalizedDescriptionAttributes("ReverseVelocityIfMoveOperandsAreZero")]
        [SortOrder(8)]
        public bool ReverseVelocityIfMoveOperandsAreZero { get; set; }

        /// <summary>
        /// Ranked 9, the highest visible rank in the motor subcategory, and false by default.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("ImpulseBehavior")]
        [LocalizedDescriptionAttributes("ImpulseBehavior")]
        [SortOrder(9)]
        public bool ImpulseBehavior { get; set; }
        /// <summary>
        /// These are public fields rather than properties and carry no attributes, so none of the
        /// grid metadata above applies to them. Both start false, and nothing in this class writes
        /// them.
        /// </summary>
        public bool ImpulseBehaviorMovingToMinIsActive;
        public bool ImpulseBehaviorMovingToMaxIsActive;

        //Limits
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("EnableLimits")]
        [LocalizedDescriptionAttributes("EnableLimits")]
        [SortOrder(1)]
        public bool EnableLimits { get; set; }


        //Limit-Sensoren
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("MinLimitAngleDegrees")]
        [LocalizedDescriptionAttributes("MinLimitAngleDegrees")]
        [Editor(typeof(DorrerixRevoluteJointMinLimitDoublePropertyEditor), typeof(PropertyEditor))]
        [SortOrder(2)]
        public double MinLimitAngleDegrees { get; set; }

        /// <summary>
        /// Uses its own DorrerixRevoluteJointMaxLimitDoublePropertyEditor, separate from the
        /// minimum's editor, and is ranked 3 after the minimum at 2. Both limits start at 0.0, so
        /// the two are equal until set. This class does not compare them.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("MaxLimitAngleDegrees")]
        [LocalizedDescriptionAttributes("MaxLimitAngleDegrees")]
        [Editor(typeof(DorrerixRevoluteJointMaxLimitDoublePropertyEditor), typeof(PropertyEditor))]
        [SortOrder(3)]
        public double MaxLimitAngleDegrees { get; set; }

        /// <summary>
        /// The sensor operands use the same hidden/visible split as the motor operands. Their
        /// visible strings take ranks 4, 6, 8, 10, 12, 13, 14 and 15 in this subcategory.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("MinimumSensorPropertyOperand")]
        [LocalizedDescriptionAttributes("MinimumSensorPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("MinimumSensorPropertyOperand")]
        public Ui.PropertyOperand.PropertyOperandBase MinimumSensorPropertyOperand { get; set; }


        /// <summary>
        /// Ranked 4. Rank 5 goes to MinimumSensorIsOpener, so the sensor string and its flag take
        /// neighbouring ranks.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("MinimumSensorPropertyOperandStr")]
        [LocalizedDescriptionAttributes("MinimumSensorPropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(4)]
        public string MinimumSensorPropertyOperandStr { get; set; }


        /// <summary>
        /// A bool ranked 5, false by default. It has a same-typed backup,
        /// minimumSensorIsOpenerBackup.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("MinimumSensorIsOpener")]
        [LocalizedDescriptionAttributes("MinimumSensorIsOpener")]
        [SortOrder(5)]
        public bool MinimumSensorIsOpener { get; set; }

        /// <summary>
        /// This is the hidden object for the maximum sensor, mirroring MinimumSensorPropertyOperand
        /// in category, rank and FixedNotVisible marking.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("MaximumSensorPropertyOperand")]
        [LocalizedDescriptionAttributes("MaximumSensorPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("MaximumSensorPropertyOperand")]
        public Ui.PropertyOperand.PropertyOperandBase MaximumSensorPropertyOperand { get; set; }


        /// <summary>
        /// Ranked 6, with MaximumSensorIsOpener next at 7, the same string-then-flag layout as the
        /// minimum side at 4 and 5.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("MaximumSensorPropertyOperandStr")]
        [LocalizedDescriptionAttributes("MaximumSensorPropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(6)]
        public string MaximumSensorPropertyOperandStr { get; set; }


        /// <summary>
        /// Ranked 7 and false by default. It closes the minimum/maximum sensor block before the
        /// position value pair.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("MaximumSensorIsOpener")]
        [LocalizedDescriptionAttributes("MaximumSensorIsOpener")]
        [SortOrder(7)]
        public bool MaximumSensorIsOpener { get; set; }

        /// <summary>
        /// This is the hidden object of the position value pair. Its backup is
        /// positionValueAngleDegressPropertyOperandBackup, a PropertyOperandBase like this
        /// property.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("PositionValueAngleDegressPropertyOperand")]
        [LocalizedDescriptionAttributes("PositionValueAngleDegressPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("PositionValueAngleDegressPropertyOperand")]
        public Ui.PropertyOperand.PropertyOperandBase PositionValueAngleDegressPropertyOperand { get; set; }


        /// <summary>
        /// Ranked 8. The matching string backup is
        /// positionValueAngleDegressPropertyOperandStrBackup.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("PositionValueAngleDegressPropertyOperandStr")]
        [LocalizedDescriptionAttributes("PositionValueAngleDegressPropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(8)]
        public string PositionValueAngleDegressPropertyOperandStr { get; set; }


        /// <summary>
        /// A plain flag ranked 9 and false by default, sitting between the position value string at
        /// 8 and the MotorSpeedValue string at 10.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("ChangeMinMaxDirectionRevoluteJoint")]
        [LocalizedDescriptionAttributes("ChangeMinMaxDirectionRevoluteJoint")]
        [SortOrder(9)]
        public bool ChangeMinMaxDirectionRevoluteJoint { get; set; }


        /// <summary>
        /// Although its name starts with Motor, this pair is in the sensors subcategory, not the
        /// motor one. Keep that category string if either member is moved.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("MotorSpeedValuePropertyOperand")]
        [LocalizedDescriptionAttributes("MotorSpeedValuePropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("MotorSpeedValuePropertyOperand")]
        public Ui.PropertyOperand.PropertyOperandBase MotorSpeedValuePropertyOperand { get; set; }


        /// <summary>
        /// Ranked 10. MotorSpeedValueGainFactor follows directly at 11.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("MotorSpeedValuePropertyOperandStr")]
        [LocalizedDescriptionAttributes("MotorSpeedValuePropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(10)]
        public string MotorSpeedValuePropertyOperandStr { get; set; }


        /// <summary>
        /// No Editor attribute, so unlike the torque-edited doubles it uses whatever the grid
        /// provides for double. It starts at 0.0 and has a same-typed backup field.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("MotorSpeedValueGainFactor")]
        [LocalizedDescriptionAttributes("MotorSpeedValueGainFactor")]
        [SortOrder(11)]
        public double MotorSpeedValueGainFactor { get; set; }

        /// <summary>
        /// This is the hidden object of the torque sensor pair, in the sensors subcategory even
        /// though MaxMotorTorque is in the motor one.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("MotorTorqueSensorPropertyOperand")]
        [LocalizedDescriptionAttributes("MotorTorqueSensorPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("MotorTorqueSensorPropertyOperand")]
        public Ui.PropertyOperand.PropertyOperandBase MotorTorqueSensorPropertyOperand { get; set; }


        /// <summary>
        /// Ranked 12, the last gap in the sensor numbering. The three rotation sensor strings that
        /// follow take the consecutive ranks 13, 14 and 15.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("MotorTorqueSensorPropertyOperandStr")]
        [LocalizedDescriptionAttributes("MotorTorqueSensorPropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(12)]
        public string MotorTorqueSensorPropertyOperandStr { get; set; }


        /// <summary>
        /// This is the hidden object for the clockwise rotation sensor. Its backup field has the
        /// same PropertyOperandBase type.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("RotationClockwiseSensorPropertyOperand")]
        [LocalizedDescriptionAttributes("RotationClockwiseSensorPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("RotationClockwiseSensorPropertyOperand")]
        public Ui.PropertyOperand.PropertyOperandBase RotationClockwiseSensorPropertyOperand { get; set; }


        /// <summary>
        /// Ranked 13 and null until set. Its backup is
        /// rotationClockwiseSensorPropertyOperandStrBackup.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("RotationClockwiseSensorPropertyOperandStr")]
        [LocalizedDescriptionAttributes("RotationClockwiseSensorPropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(13)]
        public string RotationClockwiseSensorPropertyOperandStr { get; set; }


        /// <summary>
        /// This is the hidden object for the counterclockwise rotation sensor, mirroring the
        /// clockwise one directly above.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("RotationCounterClockwiseSensorPropertyOperand")]
        [LocalizedDescriptionAttributes("RotationCounterClockwiseSensorPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("RotationCounterClockwiseSensorPropertyOperand")]
        public Ui.PropertyOperand.PropertyOperandBase RotationCounterClockwiseSensorPropertyOperand { get; set; }


        /// <summary>
        /// Ranked 14, one above the clockwise rotation sensor string.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("RotationCounterClockwiseSensorPropertyOperandStr")]
        [LocalizedDescriptionAttributes("RotationCounterClockwiseSensorPropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(14)]
        public string RotationCounterClockwiseSensorPropertyOperandStr { get; set; }


        /// <summary>
        /// This is the hidden object for the rotation sensor that carries no direction in its name,
        /// placed with the other hidden sensor operands at 100.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("RotationSensorPropertyOperand")]
        [LocalizedDescriptionAttributes("RotationSensorPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("RotationSensorPropertyOperand")]
        public Ui.PropertyOperand.PropertyOperandBase RotationSensorPropertyOperand { get; set; }


        /// <summary>
        /// Ranked 15, the highest visible rank in the sensors subcategory.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("RotationSensorPropertyOperandStr")]
        [LocalizedDescriptionAttributes("RotationSensorPropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        [SortOrder(15)]
        public string RotationSensorPropertyOperandStr { get; set; }


        //Pos-Controller
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes("PosControllerEnablePropertyOperand")]
        [LocalizedDescriptionAttributes("PosControllerEnablePropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("PosControllerEnablePropertyOperand")]
        public Ui.PropertyOperand.PropertyOperandBase PosControllerEnablePropertyOperand { get; set; }

        /// <summary>
        /// The position-controller strings take ranks 1 to 6, and each hidden object sits at 100.
        /// None of these six operand pairs has a private backup field, unlike the motor and sensor
        /// pairs.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes("PosControllerEnableOperandStr")]
        [LocalizedDescriptionAttributes("PosControllerEnableOperandStr")]
        [SortOrder(1)]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        public string PosControllerEnableOperandStr { get; set; }

        /// <summary>
        /// This is the hidden object of the execute pair, null until assigned.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes("PosControllerExecutePropertyOperand")]
        [LocalizedDescriptionAttributes("PosControllerExecutePropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("PosControllerExecutePropertyOperand")]
        public Ui.PropertyOperand.PropertyOperandBase PosControllerExecutePropertyOperand { get; set; }

        /// <summary>
        /// Ranked 2, after the enable string.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes("PosControllerExecuteOperandStr")]
        [LocalizedDescriptionAttributes("PosControllerExecuteOperandStr")]
        [SortOrder(2)]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        public string PosControllerExecuteOperandStr { get; set; }

        /// <summary>
        /// This is the hidden object whose pair has no qualifier after PosController in its name.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes("PosControllerPropertyOperand")]
        [LocalizedDescriptionAttributes("PosControllerPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("PosControllerPropertyOperand")]
        public Ui.PropertyOperand.PropertyOperandBase PosControllerPropertyOperand { get; set; }

        /// <summary>
        /// Ranked 3, between the execute and mode strings.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes("PosControllerOperandStr")]
        [LocalizedDescriptionAttributes("PosControllerOperandStr")]
        [SortOrder(3)]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        public string PosControllerOperandStr { get; set; }

        /// <summary>
        /// This is the hidden object of the mode pair, null until assigned.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes("PosControllerModePropertyOperand")]
        [LocalizedDescriptionAttributes("PosControllerModePropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("PosControllerModePropertyOperand")]
        public Ui.PropertyOperand.PropertyOperandBase PosControllerModePropertyOperand { get; set; }

        /// <summary>
        /// Ranked 4 and null until set.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes("PosControllerModeOperandStr")]
        [LocalizedDescriptionAttributes("PosControllerModeOperandStr")]
        [SortOrder(4)]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        public string PosControllerModeOperandStr { get; set; }

        /// <summary>
        /// This is the hidden object of the direction pair.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes("PosControllerDirectionPropertyOperand")]
        [LocalizedDescriptionAttributes("PosControllerDirectionPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("PosControllerDirectionPropertyOperand")]
        public Ui.PropertyOperand.PropertyOperandBase PosControllerDirectionPropertyOperand { get; set; }

        /// <summary>
        /// Ranked 5, directly before the positioning-done string.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes("PosControllerDirectionOperandStr")]
        [LocalizedDescriptionAttributes("PosControllerDirectionOperandStr")]
        [SortOrder(5)]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        public string PosControllerDirectionOperandStr { get; set; }

        /// <summary>
        /// This is the hidden object of the positioning-done pair, the last operand object declared
        /// in the class.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes("PosControllerPositioningDonePropertyOperand")]
        [LocalizedDescriptionAttributes("PosControllerPositioningDonePropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("PosControllerPositioningDonePropertyOperand")]
        public Ui.PropertyOperand.PropertyOperandBase PosControllerPositioningDonePropertyOperand { get; set; }

        /// <summary>
        /// Ranked 6, the highest visible rank in the position-controller subcategory.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes("PosControllerPositioningDoneOperandStr")]
        [LocalizedDescriptionAttributes("PosControllerPositioningDoneOperandStr")]
        [SortOrder(6)]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(PropertyEditor))]
        public string PosControllerPositioningDoneOperandStr { get; set; }


        /// <summary>
        /// The four tuning values from here down are plain doubles ranked 102 to 105, after the
        /// hidden operand objects at 100, and each is marked FixedNotVisible under its own name.
        /// All of them start at 0.0, so before anything assigns them every gain reads as zero.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes("ProportionalGain")]
        [LocalizedDescriptionAttributes("ProportionalGain")]
        [SortOrder(102)]
        [FixedNotVisible("ProportionalGain")]
        public double ProportionalGain { get; set; }

        /// <summary>
        /// Ranked 103 and FixedNotVisible. Its backup is integralGainBackup.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes("IntegralGain")]
        [LocalizedDescriptionAttributes("IntegralGain")]
        [SortOrder(103)]
        [FixedNotVisible("IntegralGain")]
        public double IntegralGain { get; set; }


        /// <summary>
        /// Ranked 104 and FixedNotVisible. Its backup is differentialGainBackup.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes("DifferentialGain")]
        [LocalizedDescriptionAttributes("DifferentialGain")]
        [SortOrder(104)]
        [FixedNotVisible("DifferentialGain")]
        public double DifferentialGain { get; set; }

        /// <summary>
        /// This is a single double rather than a separate minimum and maximum. It is ranked 105,
        /// starts at 0.0 and has the same-typed backup pidVelocityMinMaxBackup.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_MainSettings\\Cat_Physics\\SubCat_PhysicsGeneral\\SubCat_JointPosController")]
        [LocalizedDisplayNameAttributes("PidVelocityMinMax")]
        [LocalizedDescriptionAttributes("PidVelocityMinMax")]
        [SortOrder(105)]
        [FixedNotVisible("PidVelocityMinMax")]
        public double PidVelocityMinMax { get; set; }

        //private sonstige
        private double rotateAngleDegreesBackupFor180Grad;
        /// <summary>
        /// Each field named after a public member in lower camel case plus Backup has that member's
        /// type: Point for anchorPointBackup, Brush for fillColorBrushBackup, PropertyOperandBase
        /// or string for the operand pairs, and bool or double for the rest. If a property's type
        /// changes, its backup field's type must change with it to keep that match.
        /// </summary>
        private bool basePointsReferenceChanged;
        private Point anchorPointBackup;
        private Brush fillColorBrushBackup;
        private bool drawLinesToAnchorsBackup;
        private Ui.PropertyOperand.PropertyOperandBase moveClockwisePropertyOperandBackup;
        private string moveClockwiseOperandStrBackup;
        private Ui.PropertyOperand.PropertyOperandBase moveCounterClockwisePropertyOperandBackup;
        private string moveCounterClockwiseOperandStrBackup;
        private bool useRevJointMotorSpeedValueForDirectionBackup;
        private bool reverseVelocityIfMoveOperandsAreZeroBackup;
        private bool impulseBehaviorBackup;
        private bool anchorsCollideBackup;
        private bool enableLimitsBackup;
        /// <summary>
        /// No public member of this class is named IsActive, so this backup has no partner property
        /// here.
        /// </summary>
        private bool isActiveBackup;
        private double minLimitAngleDegreesBackup;
        private double maxLimitAngleDegreesBackup;
        private Ui.PropertyOperand.PropertyOperandBase minimumSensorPropertyOperandBackup;
        private string minimumSensorPropertyOperandStrBackup;
        private bool minimumSensorIsOpenerBackup;
        private Ui.PropertyOperand.PropertyOperandBase maximumSensorPropertyOperandBackup;
        private string maximumSensorPropertyOperandStrBackup;
        private bool maximumSensorIsOpenerBackup;
        private Ui.PropertyOperand.PropertyOperandBase motorSpeedValuePropertyOperandBackup;
        private string motorSpeedValuePropertyOperandStrBackup;
        private double motorSpeedValueGainFactorBackup;
        private Ui.PropertyOperand.PropertyOperandBase motorTorqueSensorPropertyOperandBackup;
        private string motorTorqueSensorPropertyOperandStrBackup;
        private Ui.PropertyOperand.PropertyOperandBase rotationClockwiseSensorPropertyOperandBackup;
        private string rotationClockwiseSensorPropertyOperandStrBackup;
        private Ui.PropertyOperand.PropertyOperandBase rotationCounterClockwiseSensorPropertyOperandBackup;
        private string rotationCounterClockwiseSensorPropertyOperandStrBackup;
        private Ui.PropertyOperand.PropertyOperandBase rotationSensorPropertyOperandBackup;
        private string rotationSensorPropertyOperandStrBackup;
        private Ui.PropertyOperand.PropertyOperandBase positionValueAngleDegressPropertyOperandBackup;
        private string positionValueAngleDegressPropertyOperandStrBackup;
        /// <summary>
        /// Starts false. There is no public property of the same name.
        /// </summary>
        private bool posControllerIsActive;

        /// <summary>
        /// pid is null until something assigns a PidController. oldTime starts at 0.0.
        /// </summary>
        private PidController pid;
        private double oldTime;
        private double tempProportionalGainBackup;
        /// <summary>
        /// Both flags start false. They have no attributes and no matching public property.
        /// </summary>
        private bool moveClockwisePropertyOperandIsAnalogOperand;
        private bool moveCounterClockwisePropertyOperandIsAnalogOperand;
        private bool changeMinMaxDirectionRevoluteJointBackup;
        private bool enableMotorBackup;
        private Ui.PropertyOperand.PropertyOperandBase motorSpeedRotationPropertyOperandBackup;
        private string motorSpeedRotationOperandStrBackup;
        private double motorSpeedReductionFactorBackup;
        private double maxMotorTorqueBackup;
        private bool motorControlIsActive;
        /// <summary>
        /// An int starting at 0. The motorPhase0, motorPhase5 and motorPhase7 fields each pair an
        /// operand object with a string in the same way as the public operand pairs, but without
        /// grid attributes.
        /// </summary>
        private int motorControlPhase;
        private Ui.PropertyOperand.PropertyOperandBase motorPhase0PropertyOperand;
        private string motorPhase0PropertyOperandStr;
        private Ui.PropertyOperand.PropertyOperandBase motorMoveClockwise;
        private bool rotateClockwiseIsActive;
        private string motorMoveCounterClockwiseStr;
        private Ui.PropertyOperand.PropertyOperandBase motorMoveCounterClockwise;
        /// <summary>
        /// A short holds -32768 to 32767. Storing a wider integer here needs an explicit cast, and
        /// values outside that range then wrap in an unchecked context.
        /// </summary>
        private short motorSpeedWhileMotorControlIsActive;
        /// <summary>
        /// Both start times begin at 0.0, the same type and default as oldTime.
        /// </summary>
        private double motorTimeStartedMotorControl;
        private double motorTimeStartedTimerTickControl;
        private bool isReverseActive;
        private string motorPhase7PropertyOperandStr;
        private Ui.PropertyOperand.PropertyOperandBase motorPhase7PropertyOperand;
        /// <summary>
        /// A ushort holds 0 to 65535, so a value read as milliseconds here tops out at 65,535 ms,
        /// just over 65.5 seconds.
        /// </summary>
        private ushort motorTimoutTimeMs;
        private Ui.PropertyOperand.PropertyOperandBase motorPhase5PropertyOperand;
        private string motorPhase5PropertyOperandStr;
        /// <summary>
        /// Starts false, like isReverseActive above.
        /// </summary>
        private bool timeOutReached;
        private string motorMoveClockwiseStr;
        /// <summary>
        /// reverseActive and reverseActiveStr form another operand/string pair outside the grid
        /// attributes, null until assigned.
        /// </summary>
        private Ui.PropertyOperand.PropertyOperandBase reverseActive;
        private string reverseActiveStr;
        private double proportionalGainBackup;
        private double integralGainBackup;
        private double differentialGainBackup;
        private double pidVelocityMinMaxBackup;

        /// <summary>
        /// The empty body leaves every member at its type default. The parameterless base
        /// constructor of SpsVisuObjectUserDataJointBase still runs first, because C# inserts that
        /// call implicitly.
        /// </summary>
        public SpsVisuObjectUserDataRevoluteJoint()
        {

        }




    }
}
