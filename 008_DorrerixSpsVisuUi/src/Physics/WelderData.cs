/*
 * Record for creating a weld: a create flag, the welder object and its fixture, and two contact
 * objects with theirs; the flag starts false and references null.
 */
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using FarseerPhysics.Dynamics;

namespace Dorrerix.SpsVisu.Ui.Physics
{
    public class WelderData
    {
        public bool CreateWelderJoint;

        public SpsVisuObject WelderSpsVisuObject;
        public SpsVisuObject ContactSpsVisuObject1;
        public SpsVisuObject ContactSpsVisuObject2;

        public Fixture WelderFixture;
        public Fixture ContactFixture1;
        public Fixture ContactFixture2;
    }
}
