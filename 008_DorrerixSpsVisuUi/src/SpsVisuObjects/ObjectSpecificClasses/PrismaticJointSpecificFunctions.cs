/*
 * One shared, writable height value; it is 0 until some code sets it.
 */
using FarseerPhysics.Dynamics.Joints;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    public static class PrismaticJointSpecificFunctions
    {
        public static double PrismaticJointFixedHeight;
    }
}
