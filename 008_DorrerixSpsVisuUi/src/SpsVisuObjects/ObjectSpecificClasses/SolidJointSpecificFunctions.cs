/*
 * One shared, writable height value, 0 until assigned.
 */
using FarseerPhysics.Dynamics.Joints;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    public static class SolidJointSpecificFunctions
    {
        public static double SolidJointFixedHeight;
    }
}
