/*
 * Pairs a mother physics body with its list of vertex sets; both stay null until assigned.
 */
using System.Collections.Generic;
using FarseerPhysics.Dynamics;
using FarseerPhysics.Common;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.CreatorDestroyerClasses
{
    public class CreatorBodyData
    {
        public Body MotherBody;
        public List<Vertices> MotherVerticesList;
    }
}
