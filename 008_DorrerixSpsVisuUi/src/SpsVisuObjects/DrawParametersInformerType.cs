/*
 * Six informer kinds: one for rotation, four for joints and one for a ruler band.
 */
namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects
{
    public enum DrawParametersInformerType
    {
        RotateInformer,
        DistanceJointInformer,
        RevoluteJointInformer,
        WheelJointInformer,
        PrismaticJointInformer,
        RulerBandInformer
    }
}
