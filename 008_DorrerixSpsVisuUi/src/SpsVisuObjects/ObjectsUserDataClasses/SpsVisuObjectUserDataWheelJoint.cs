using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using System.ComponentModel;
using System.Windows;
using ActiproWindows = ActiproSoftware.Windows;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{

    /// <summary>
    /// Represents the data association including all UserData properties that represents a Wheel object.
    /// </summary>
    [LocalizedCategorySortOrder(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral", 1)]
    [LocalizedCategorySortOrder(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor", 10)]
    [LocalizedCategorySortOrder(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors", 11)]
    public class SpsVisuObjectUserDataWheelJoint : SpsVisuObjectUserDataJointBase
    {
        /// <summary>
        /// Gets or sets the rotate angle degrees of the object in which actually defined in the appearance category. Synonym for the Appearance Property Rotation.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("RotateAngleDegrees")]
        [LocalizedDescriptionAttributes("RotateAngleDegrees")]
        [Editor(typeof(DorrerixRotateDoublePropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [FixedReadOnly("RotateAngleDegrees")]
        [FixedNotVisible("RotateAngleDegrees")]
        public double RotateAngleDegrees { get; set; }

        /// <summary>
        /// Gets or sets the frequency in Hz of the distance wheel joint. A higher frequency means a stiffer joint, but
        /// a too high value can cause the joint to oscillate. A value of 0 results in no contact stiffness. Use
        /// a frequency of 4 to 10 Hz for a soft stiff, such as a large suspension spring, and 30 to 60 Hz for a very 
        /// stiff joint.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("FrequencyHz")]
        [LocalizedDescriptionAttributes("FrequencyHz")]
        [SortOrder(1)]
        [Editor(typeof(DorrerixDistanceJointFrequencyPropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double FrequencyHz { get; set; }

        /// <summary>
        /// Gets or sets the damping ratio of the distance wheel joint. 0 = no damping, 1 = critical damping.
        /// Damping makes it so that forces will die out over time if there is nothing driving them.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("Damping")]
        [LocalizedDescriptionAttributes("Damping")]
        [SortOrder(2)]
        [Editor(typeof(DorrerixDistanceJointDampingPropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double Damping { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the two associated objects will collide.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("AnchorsCollide")]
        [LocalizedDescriptionAttributes("AnchorsCollide")]
        [SortOrder(3)]
        public bool AnchorsCollide { get; set; }

        /// <summary>
        /// When the associated objects connected with this wheel joint have a rotational movement, the direction of
        /// rotation is determined by the relative position of the rotational axis. When this axis is to the left of the
        /// first (A) object, then the rotation is to counter clockwise, when this axis is to the right of the
        /// first (A) object, then the rotation is to clockwise.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("RelativePlaceAxisOfRotationBasedOnAnchorA")]
        [LocalizedDescriptionAttributes("RelativePlaceAxisOfRotationBasedOnAnchorA")]
        [SortOrder(4)]
        [Editor(typeof(DorrerixRelativePlaceAxisOfRotationPropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double RelativePlaceAxisOfRotationBasedOnAnchorA { get; set; }

        #region JointMotor

        /// <summary>
        /// Gets or sets the the anchor point (coordinates) of the first (A) associated object where the name of the
        /// rotational axis or its virtual plumb bob is attached.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("AnchorPointA")]
        [LocalizedDescriptionAttributes("AnchorPointA")]
        [SortOrder(5)]
        [Editor(typeof(DorrerixPointPropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Point AnchorPointA { get; set; }

        /// <summary>
        /// Gets or sets the the anchor point (coordinates) of the second (B) associated object where the name of the
        /// rotational axis or its virtual plumb bob is attached.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral")]
        [LocalizedDisplayNameAttributes("AnchorPointB")]
        [LocalizedDescriptionAttributes("AnchorPointB")]
        [SortOrder(6)]
        [Editor(typeof(DorrerixPointPropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public Point AnchorPointB { get; set; }



        /// <summary>
        /// The JointMotor works with both values, the MotorSpeed and the speed reduction. The difference between them is that of 
        /// the first one is independent of the speed reduction. The speed reduction is not calculated in the MotorSpeed value anymore.
        /// The fact that it is not calculated into the MotorSpeed value then facilitates us, for example, to tension or relax a rope
        /// by a process or a control.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("EnableMotor")]
        [LocalizedDescriptionAttributes("EnableMotor")]
        [SortOrder(1)]
        public bool EnableMotor { get; set; }

        /// <summary>
        /// The motor speed is the speed in radians per second that the joint connection motor which defined by the property
        /// MotorSpeedRotationPropertyOperand is trying to achieve. An angle (in degrees) greater than or equal to 0 are used
        /// for the speed of the motor. Thus, starting from 0 degrees, with increasing angle the motor speeds up in counter
        /// clockwise direction and with decreasing angle the motor speeds up in clockwise direction. Thus, a negative angle
        /// (in degrees) means that a higher motor speed value is calculated, and a positive angle (in degrees) means that a lower
        /// motor speed value is calculated.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("MotorSpeedRotationPropertyOperand")]
        [LocalizedDescriptionAttributes("MotorSpeedRotationPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("MotorSpeedRotationPropertyOperand")]
        public PropertyOperandBase MotorSpeedRotationPropertyOperand { get; set; }

        /// <summary>
        /// The motor speed is the speed in radians per second that the joint connection motor which is defined by the property
        /// MotorSpeedRotationOperandStr is trying to achieve. An angle (in degrees) greater than or equal to 0 are used
        /// for the speed of the motor. Thus, starting from 0 degrees, with increasing angle the motor speeds up in counter
        /// clockwise direction and with decreasing angle the motor speeds up in clockwise direction. Thus, a negative angle
        /// (in degrees) means that a higher motor speed value is calculated, and a positive angle (in degrees) means that a lower
        /// motor speed value is calculated.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("MotorSpeedRotationOperandStr")]
        [LocalizedDescriptionAttributes("MotorSpeedRotationOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(2)]
        public string MotorSpeedRotationOperandStr { get; set; }


        /// <summary>
        /// The JointMotor works with both values, the MotorSpeed and the speed reduction. The MotorSpeed, calculated by an angle
        /// is independent of the speed reduction. The speed reduction is not calculated into the MotorSpeed value anymore.
        /// The fact that it is not calculated into the MotorSpeed value then facilitates us, for example, to tension or relax a rope
        /// by a process or a control.
        /// <para></para>
        /// This speed reduction factor is sets its value by this formula: MotorSpeedReductionFactor = 1 / (Frame Rate per Second * PhysicsRedChanConst).
        /// <para></para>
        /// The factor is just different anything else than the Prozess and CPU load balancing. To enable us to finding a speed reduction factor,
        /// this value set to visible but readonly. If we have found the right value, we can populate this one into the real editable Frame Rate
        /// per Second and the PhysicsRedChanConst. The default value is 0.12087912087912089
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("MotorSpeedReductionFactor")]
        [LocalizedDescriptionAttributes("MotorSpeedReductionFactor")]
        [SortOrder(3)]
        [Editor(typeof(DorrerixTorquePropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double MotorSpeedReductionFactor { get; set; }

        /// <summary>
        /// The maximum motor torque refers to the connection of the joint and the joint shaft. This means that the greater the
        /// maximum motor torque, the greater the speed at which the joint rotates.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("MaxMotorTorque")]
        [LocalizedDescriptionAttributes("MaxMotorTorque")]
        [SortOrder(4)]
        [Editor(typeof(DorrerixTorquePropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        public double MaxMotorTorque { get; set; }

        /// <summary>
        /// Gets or sets the move clockwise property operand. This property is visible in the code only.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("MoveClockwisePropertyOperand")]
        [LocalizedDescriptionAttributes("MoveClockwisePropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("MoveClockwisePropertyOperand")]
        public PropertyOperandBase MoveClockwisePropertyOperand { get; set; }

        /// <summary>
        /// Gets or sets the move clockwise operand string.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("MoveClockwiseOperandStr")]
        [LocalizedDescriptionAttributes("MoveClockwiseOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(5)]
        public string MoveClockwiseOperandStr { get; set; }

        /// <summary>
        /// Gets or sets the move counter clockwise property operand. This property is visible in the code only.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("MoveCounterClockwisePropertyOperand")]
        [LocalizedDescriptionAttributes("MoveCounterClockwisePropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("MoveCounterClockwisePropertyOperand")]
        public PropertyOperandBase MoveCounterClockwisePropertyOperand { get; set; }

        /// <summary>
        /// Gets or sets the move counter clockwise operand string.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("MoveCounterClockwiseOperandStr")]
        [LocalizedDescriptionAttributes("MoveCounterClockwiseOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(6)]
        public string MoveCounterClockwiseOperandStr { get; set; }

        /// <summary>
        /// Gets a value indicating whether to use the joint motor speed operand as clockwise and counter clockwise direction.
        /// Setting this to true (default) calculates the clockwise and counter clockwise directional value based on the value
        /// of the joint motor speed operand. Setting this to false uses the MoveClockwiese and MoveCounterClockwise operands.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointMotor")]
        [LocalizedDisplayNameAttributes("UseWheelJointMotorSpeedValueForDirection")]
        [LocalizedDescriptionAttributes("UseWheelJointMotorSpeedValueForDirection")]
        [SortOrder(7)]
        public bool UseWheelJointMotorSpeedValueForDirection { get; set; }

        #endregion #region JointMotor

        #region JointSensors

        /// <summary>
        /// This class property is for runtime usage only. The value is therefore neither stored nor read.
        /// Gets or sets the maximum amplitude of a wheel (spring) shock absorber in radians per second
        /// sensor.
        /// </summary>
        [SortOrder(100)]
        [FixedNotVisible("MaxAmplitudeShockAbsorber")]
        public double MaxAmplitudeShockAbsorber { get; set; }

        /// <summary>
        /// Gets or sets the amplitude shock absorber property operand in radians per second.
        /// for wheel (spring) shock absorber. This property is only visible in the code.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("AmplitudeShockAbsorberPropertyOperand")]
        [LocalizedDescriptionAttributes("AmplitudeShockAbsorberPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("AmplitudeShockAbsorberPropertyOperand")]
        public PropertyOperandBase AmplitudeShockAbsorberPropertyOperand { get; set; }

        /// <summary>
        /// Gets or sets the amplitude shock absorber operand string.
        /// for wheel (spring) shock absorber.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("AmplitudeShockAbsorberPropertyOperandStr")]
        [LocalizedDescriptionAttributes("AmplitudeShockAbsorberPropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(8)]
        public string AmplitudeShockAbsorberPropertyOperandStr { get; set; }

        /// <summary>
        /// Gets or sets the motor speed value property operand this is an operand for a wheel (spring) shock absorber counter
        /// sensor. The value of this sensor in radians per second.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("MotorSpeedValuePropertyOperand")]
        [LocalizedDescriptionAttributes("MotorSpeedValuePropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("MotorSpeedValuePropertyOperand")]
        public PropertyOperandBase MotorSpeedValuePropertyOperand { get; set; }

        /// <summary>
        /// Gets or sets the motor speed value property operand this is an operand for a wheel (spring) shock absorber counter
        /// sensor. The value of this sensor in radians per second.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("MotorSpeedValuePropertyOperandStr")]
        [LocalizedDescriptionAttributes("MotorSpeedValuePropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(9)]
        public string MotorSpeedValuePropertyOperandStr { get; set; }

        /// <summary>
        /// For wheel shock absorber counter clockwise direction, the radians per second is build this way the
        /// speed value is divide per 32767 multiplied per the Speed Gain value. The higher the gain value here is,
        /// the higher is the MotorSpeedValuePropertyOperand value if an shock absorber counter maybe even though
        /// does’t appear at all in the control program. This gain value for shock absorber of a wheel is to simulate a damping
        /// in the suspension. We can start with the default value 0.52 for soft damping, increase it for hard damping.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("MotorSpeedValueGainFactor")]
        [LocalizedDescriptionAttributes("MotorSpeedValueGainFactor")]
        [SortOrder(10)]
        public double MotorSpeedValueGainFactor { get; set; }

        /// <summary>
        /// Gets or sets the rotation clockwise sensor property operand. This is the rotation sensor for clockwise (rise)
        /// of the wheel. This property is only visible in the code.
        /// for properties parameters as above but for the suspension in counter clockwise direction.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("RotationClockwiseSensorPropertyOperand")]
        [LocalizedDescriptionAttributes("RotationClockwiseSensorPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("RotationClockwiseSensorPropertyOperand")]
        public PropertyOperandBase RotationClockwiseSensorPropertyOperand { get; set; }

        /// <summary>
        /// Gets or sets the rotation clockwise sensor operand string.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("RotationClockwiseSensorPropertyOperandStr")]
        [LocalizedDescriptionAttributes("RotationClockwiseSensorPropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(11)]
        public string RotationClockwiseSensorPropertyOperandStr { get; set; }

        /// <summary>
        /// Gets or sets the rotation counter clockwise sensor property operand. This is the rotation sensor for counter
        /// clockwise (fold up) of the wheel. This property is only visible in the code.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("RotationCounterClockwiseSensorPropertyOperand")]
        [LocalizedDescriptionAttributes("RotationCounterClockwiseSensorPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("RotationCounterClockwiseSensorPropertyOperand")]
        public PropertyOperandBase RotationCounterClockwiseSensorPropertyOperand { get; set; }

        /// <summary>
        /// Gets or sets the rotation counter clockwise sensor operand string.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("RotationCounterClockwiseSensorPropertyOperandStr")]
        [LocalizedDescriptionAttributes("RotationCounterClockwiseSensorPropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(12)]
        public string RotationCounterClockwiseSensorPropertyOperandStr { get; set; }

        /// <summary>
        /// Gets or sets the sensor property operand which can represent either the clockwise or the counter clockwise sensor value
        /// of a wheel of a car or a board. This property is only visible in the code.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("RotationSensorPropertyOperand")]
        [LocalizedDescriptionAttributes("RotationSensorPropertyOperand")]
        [SortOrder(100)]
        [FixedNotVisible("RotationSensorPropertyOperand")]
        public PropertyOperandBase RotationSensorPropertyOperand { get; set; }

        /// <summary>
        /// Gets or sets the sensor operand string which the movement of the sensor depends directly on the direction
        /// of rotation of the wheel. Allways an int16 word must be entered as operand for this wheel connection
        /// type.
        /// Clockwise means that the joint and thus also the sensor rotates around its own axis so that if we look at
        /// the 3 o'clock to 6 o'clock are going round.
        /// </summary>
        [LocalizedCategoryAttributes(@"MasterCat_MainSettings\Cat_Physics\SubCat_PhysicsGeneral\SubCat_JointSensors")]
        [LocalizedDisplayNameAttributes("RotationSensorPropertyOperandStr")]
        [LocalizedDescriptionAttributes("RotationSensorPropertyOperandStr")]
        [Editor(typeof(DorrerixOperandEditorForPropertyEditor), typeof(ActiproWindows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [SortOrder(13)]
        public string RotationSensorPropertyOperandStr { get; set; }


        #endregion # region JointSensors

    }
}
