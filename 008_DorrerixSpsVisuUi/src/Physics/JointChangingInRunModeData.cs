/*
 * Records one requested change to a joint object: the joint, one of two actions (reverse the motor
 * or set its speed) and a double value.
 */
using FarseerPhysics.Dynamics;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;

namespace Dorrerix.SpsVisu.Ui.Physics
{
    public enum JointChangingInRunModeAction
    {
        ReverseMotor,
        SetSpeedOfMotor
    }

    public class JointChangingInRunModeData
    {
        public SpsVisuObject SpsVisuJointObject;
        public JointChangingInRunModeAction ChangingAction;
        public double DoubleTag;
    }
}
