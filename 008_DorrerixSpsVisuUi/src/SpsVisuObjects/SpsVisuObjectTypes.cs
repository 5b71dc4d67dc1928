/*
 * Object kinds numbered implicitly from None = 0 to MultiSwitchObj = 25, so inserting a member
 * shifts every later value, and any stored numbers would change meaning.
 */
namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects
{
    public enum SpsVisuObjectTypes
    {
        None,
        RectangleObj,
        CircleObj,
        ButtonObj,
        TriangleObj,
        GroupObject,
        DistanceJoint,
        RevoluteJoint,
        WheelJoint,
        PrismaticJoint,
        SolidJoint,
        ConvBeltObj,
        WeldJoint,
        CylinderObj,
        TachoObj,
        SliderObj,
        GraphicButtonObj,
        LampObj,
        GraphicLabelObj,
        FrameObj,
        TubeObj,
        LiquidObj,
        CreatorObj,
        CalculateObj,
        BcdGaugeObj,
        MultiSwitchObj
    }
}
