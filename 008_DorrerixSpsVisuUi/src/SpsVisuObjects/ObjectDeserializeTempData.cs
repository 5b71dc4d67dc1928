/*
 * Plain holder with one field per object-specific data kind (triangle, group and six joint kinds)
 * plus lists for slide symbol positions and sub-group data. Every field starts null, so readers
 * must null-check before use.
 */
using Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses;
using Dorrerix.SpsVisu.Ui.Views;
using System.Collections.Generic;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects
{
    public class ObjectDeserializeTempData
    {
        public TriangleSpecificData TriangleSpecificData;
        public List<SlideSymbolsPos> SlideSymbolsPosData;
        public GroupSpecificData GroupSpecificData;
        public List<GroupSpecificData> SubGroupsSpecificDatas;
        public DistanceJointSpecificData DistanceJointSpecificData;
        public RevoluteJointSpecificData RevoluteJointSpecificData;
        public WheelJointSpecificData WheelJointSpecificData;
        public SolidJointSpecificData SolidJointSpecificData;
        public WeldJointSpecificData WeldJointSpecificData;
        public PrismaticJointSpecificData PrismaticJointSpecificData;
    }
}
