/*
 * One shared, writable width-and-height value; it is 0 until some code sets it.
 */
using FarseerPhysics.Dynamics.Joints;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    public static class RevoluteJointSpecificFunctions
    {
        public static double RevoluteJointFixedWidthHeight;
    }
}
