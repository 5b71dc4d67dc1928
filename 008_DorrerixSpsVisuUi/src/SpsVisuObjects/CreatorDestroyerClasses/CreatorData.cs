/*
 * Per-creator state: a create flag, an id, a cycle limit and counter, float child offsets for
 * position and rotation, and the mother bodies, objects and joints. The limit and the counter both
 * start at 0.
 */
using System.Collections.Generic;
using FarseerPhysics.Dynamics;
using FarseerPhysics.Common;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.CreatorDestroyerClasses
{
    public class CreatorData
    {
        public bool CreateObjects;
        public int CreatorId;
        public List<CreatorBodyData> MotherBodyDataList;
        public int MaxCreateCycles;
        public int CreateCyclesCount;
        public float ChildOffsetX;
        public float ChildOffsetY;
        public float ChildOffsetRotate;
        public List<SpsVisuObject> MotherSpsVisuObjects;
        public Dictionary<SpsVisuObject, CreatorJointData> MotherJointsDictionary;
    }
}
