/*
 * Three lists, of visu objects, physics bodies and joints to destroy; each stays null until a
 * caller assigns it.
 */
using FarseerPhysics.Dynamics;
using FarseerPhysics.Dynamics.Joints;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using System.Collections.Generic;

namespace Dorrerix.SpsVisu.Ui.Physics
{
    public class DestroyerDestroyData
    {
        public List<SpsVisuObject> DestroySpsVisuObjects;
        public List<Body> DestroyBodies;
        public List<Joint> DestroyJoints;
    }
}
