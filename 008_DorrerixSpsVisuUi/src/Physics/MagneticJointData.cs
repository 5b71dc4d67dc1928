/*
 * Pairs a magnet object and a magnetic object with the fixture of each and the joint linking them;
 * MagneticProofData holds the same fields without the joint.
 */
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using FarseerPhysics.Dynamics;
using FarseerPhysics.Dynamics.Joints;

namespace Dorrerix.SpsVisu.Ui.Physics
{
    public class MagneticJointData
    {
        public SpsVisuObject MagnetObject;
        public SpsVisuObject MagneticObject;
        public Fixture FixtureMagnet;
        public Fixture FixtureMagnetic;
        public Joint MagnetJoint;
    }
}
