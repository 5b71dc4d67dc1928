/*
 * Links a mother object and its joint with a list of mother anchor objects.
 */
using FarseerPhysics.Dynamics.Joints;
using System.Collections.Generic;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.CreatorDestroyerClasses
{
    public class CreatorJointData
    {
        public SpsVisuObject MotherSpsVisuObject;
        public Joint MotherJoint;
        public List<SpsVisuObject> MotherAnchorObjects;
    }
}
