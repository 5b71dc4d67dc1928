/*
 * Tracks removal of one weld joint: an active flag, the joint, the remover object, and two contact
 * objects with their fixtures. The flag starts false and every reference starts null.
 */
using FarseerPhysics.Dynamics;
using FarseerPhysics.Dynamics.Joints;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;

namespace Dorrerix.SpsVisu.Ui.Physics
{
    public class WeldJointRemoveData
    {
        public bool RemovingWeldJointIsActive;
        public WeldJoint CombinedWeldJoint;

        public SpsVisuObject RemoverSpsVisuObject;
        public SpsVisuObject ContactSpsVisuObject1;
        public SpsVisuObject ContactSpsVisuObject2;

        public Fixture ContactFixture1;
        public Fixture ContactFixture2;
    }
}
