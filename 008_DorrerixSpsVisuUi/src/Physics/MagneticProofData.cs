/*
 * Same pairing of magnet and magnetic objects and their two fixtures as MagneticJointData, but
 * without a joint field.
 */
using FarseerPhysics.Dynamics;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;

namespace Dorrerix.SpsVisu.Ui.Physics
{
    public class MagneticProofData
    {
        public SpsVisuObject MagnetObject;
        public SpsVisuObject MagneticObject;
        public Fixture FixtureMagnet;
        public Fixture FixtureMagnetic;
    }
}
