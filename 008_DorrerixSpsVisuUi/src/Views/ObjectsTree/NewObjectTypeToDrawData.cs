/*
 * Supplies the data for creating a new object from the object tree: a holder pairing a general
 * object type with a more specific preset, the explicitly numbered list of those presets, the icon
 * kinds for tree and table entries, and the property-grid presets. The three enums use overlapping
 * names with different numbers, so a numeric cast between them does not keep the meaning.
 */
using System.Windows;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;

namespace Dorrerix.SpsVisu.Ui.Views.ObjectsTree
{
    /// <summary>
    /// Has public fields and no constructor; ObjectTreeSpecialType defaults to None (0) when only
    /// the object type is set.
    /// </summary>
    public class NewObjectTypeToDrawData
    {
        public SpsVisuObjectTypes SpsVisuObjectType;
        public ObjectTreeSpecialTypes ObjectTreeSpecialType;
    }

    /// <summary>
    /// Colour variants come in blocks of six in the fixed order Red, Yellow, Green, Gray, Blue,
    /// White. A variant therefore equals its block's Red value plus its position; for example,
    /// LampLedRoundBlue is 21 + 4 = 25.
    /// </summary>
    public enum ObjectTreeSpecialTypes
    {
        None = 0,

        GraphicButtonRed = 1,
        GraphicButtonYellow = 2,
        GraphicButtonGreen = 3,
        GraphicButtonGray = 4,
        GraphicButtonBlue = 5,
        GraphicButtonWhite = 6,

        GraphicIlluminatedButtonRed = 7,
        GraphicIlluminatedButtonYellow = 8,
        GraphicIlluminatedButtonGreen = 9,
        GraphicIlluminatedButtonGray = 10,
        GraphicIlluminatedButtonBlue = 11,
        GraphicIlluminatedButtonWhite = 12,

        GraphicRotaryButton = 13,

        GraphicHorizontalButton = 14,

        LampRoundWithBorderRed = 15,
        LampRoundWithBorderYellow = 16,
        LampRoundWithBorderGreen = 17,
        LampRoundWithBorderGray = 18,
        LampRoundWithBorderBlue = 19,
        LampRoundWithBorderWhite = 20,

        LampLedRoundRed = 21,
        LampLedRoundYellow = 22,
        LampLedRoundGreen = 23,
        LampLedRoundGray = 24,
        LampLedRoundBlue = 25,
        LampLedRoundWhite = 26,

        LampLedRectangularRed = 27,
        LampLedRectangularYellow = 28,
        LampLedRectangularGreen = 29,
        LampLedRectangularGray = 30,
        LampLedRectangularBlue = 31,
        LampLedRectangularWhite = 32,

        /// <summary>
        /// The four stack-light blocks follow each other with no gap: Single 33–38, UpperPart
        /// 39–44, MiddlePart 45–50 and LowerPart 51–56.
        /// </summary>
        LampStackSignalLightSingleRed = 33,
        LampStackSignalLightSingleYellow = 34,
        LampStackSignalLightSingleGreen = 35,
        LampStackSignalLightSingleGray = 36,
        LampStackSignalLightSingleBlue = 37,
        LampStackSignalLightSingleWhite = 38,

        LampStackSignalLightUpperPartRed = 39,
        LampStackSignalLightUpperPartYellow = 40,
        LampStackSignalLightUpperPartGreen = 41,
        LampStackSignalLightUpperPartGray = 42,
        LampStackSignalLightUpperPartBlue = 43,
        LampStackSignalLightUpperPartWhite = 44,

        LampStackSignalLightMiddlePartRed = 45,
        LampStackSignalLightMiddlePartYellow = 46,
        LampStackSignalLightMiddlePartGreen = 47,
        LampStackSignalLightMiddlePartGray = 48,
        LampStackSignalLightMiddlePartBlue = 49,
        LampStackSignalLightMiddlePartWhite = 50,

        LampStackSignalLightLowerPartRed = 51,
        LampStackSignalLightLowerPartYellow = 52,
        LampStackSignalLightLowerPartGreen = 53,
        LampStackSignalLightLowerPartGray = 54,
        LampStackSignalLightLowerPartBlue = 55,
        LampStackSignalLightLowerPartWhite = 56,

        RectangleDynamic = 57,
        RectangleStatic = 58,
        RectangleDecoration = 59,

        LimitSwitch = 60,

        CircleDynamic = 61,
        CircleStatic = 62,
        CircleDecoration = 63,

        TriangleDynamic = 64,
        TriangleStatic = 65,
        TriangleDecoration = 66,

        /// <summary>
        /// These six are ordered differently from SpsVisuTubeDesign. Here TubeVertical directly
        /// follows TubeHorizontal (68), while there TubeHorizontalRoundEnd follows it. An offset
        /// from the first member therefore maps to a different tube.
        /// </summary>
        TubeHorizontal = 67,
        TubeVertical = 68,
        TubeHorizontalRoundEnd = 69,
        TubeVerticalRoundEnd = 70,
        TubeBend90 = 71,
        TubePump = 72,

        /// <summary>
        /// Numbered 73 to 75 in a row, unlike the SpsVisuCylinderKind values 5001, 5010 and 5011.
        /// </summary>
        CylinderActingWithSpring = 73,
        CylinderWithClampingUnit = 74,
        CylinderWithoutClampingUnit = 75,

        ConveyingElement = 76,

        JointPrismatic = 77,
        JointRevolute = 78,
        JointDistance = 79,
        JointSolid = 80,
        JointWeld = 81,
        JointWheel = 82,

        Creator = 83,

        Liquid = 84,

        GraphicLabel = 85,

        Tacho = 86,

        FrameRectangular = 87,
        FrameCircular = 88,

        SliderHorizontal = 89,
        SliderVertical = 90,

        CalculatorObject = 91,

        WindowsButton = 92,

        BcdGauge = 93,
        BcdGaugeWithPushWheelSwitch = 94,

        /// <summary>
        /// The conveying-element variants sit at 95 to 97, apart from the plain ConveyingElement at
        /// 76, so the group's values are not contiguous.
        /// </summary>
        ConveyingElementConveyorBelt = 95,
        ConveyingElementAirStream = 96,
        ConveyingElementConveyorBeltWithGuideRail = 97,

        GraphicLabelOnlyText = 98,

        MultipleRotarySwitch = 99,
        MultipleHorizontalSwitch = 100
    }

    /// <summary>
    /// Shows icons in object tree and object table against animations to show the acting
    /// of a project at runtime
    /// </summary>
    public enum ObjectTreeUsedIconTypes
    {
        /// <summary>
        /// Only None has an explicit value, and each later member is one more than the one before.
        /// GraphicButtonCommon is therefore 1 and LampsMain is 4, and inserting a member shifts the
        /// number of every member after it.
        /// </summary>
        None = 0,

        GraphicButtonCommon = 1,
        /// <summary>
        /// Here the horizontal switch comes before the rotary switch, the reverse of
        /// ObjectTreeSpecialTypes, where GraphicRotaryButton is 13 and GraphicHorizontalButton is
        /// 14.
        /// </summary>
        GraphicButtonHorizontalSwitch,
        GraphicButtonRotarySwitch,

        LampsMain,
        LampsLedRound,
        LampsLedRectangular,
        LampsStackSignalLight,
        LampsStackSignalLightSingle,
        LampsStackSignalLightUpperPart,
        LampsStackSignalLightMiddlePart,
        LampsStackSignalLightLowerPart,

        GeometricShapes,
        RectangleShape,
        DecorationRectangleShape,
        StaticRectangleShape,
        DynamicRectangleShape,

        LimitSwitch,

        CircleShape,
        StaticCircleShape,
        DynamicCircleShape,

        TriangleShape,
        StaticTriangleShape,
        DynamicTriangleShape,

        TubesOverview,
        TubeHorizontal,
        TubeVertical,
        TubeHorizontalRoundEnd,
        TubeVerticalRoundEnd,
        TubeBend90,
        TubePump,

        CylinderMain,
        CylinderActingWithSpring,
        CylinderWithClampingUnit,
        CylinderWithoutClampingUnit,

        ConveyingElement,

        JointsMain,
        JointPrismatic,
        JointRevolute,
        JointDistance,
        JointSolid,
        JointWeld,
        JointWheel,

        CreatorMain,

        LiquidMain,

        StatusObjectsMain,
        GraphicLabel,

        Tacho,

        FrameRectangular,
        FrameCircular,

        InputObjects,
        SliderHorizontal,
        SliderVertical,

        CalculateBox,

        WindowsButton,

        BcdGauge,
        BcdGaugeWithPushWheelSwitch,

        ConveyingElementConveyorBelt,
        ConveyingElementAirStream,
        ConveyingElementConveyorBeltWithGuideRail,

        GraphicLabelOnlyText
    }

    /// <summary>
    /// Implicitly numbered upward from None = 0; it has no JointSolid entry, although
    /// ObjectTreeSpecialTypes has JointSolid at 80.
    /// </summary>
    public enum PropertyGridPresetType
    {
        None = 0,

        LimitSwitchObject,

        TubeObject,

        IlluminatedSwitches,
        NotIlluminatedSwitches,
        RotarySwitches,

        Lamps,

        Cylinders,

        ConveyingElement,

        JointPrismatic,
        JointRevolute,
        JointDistance,
        JointWeld,
        JointWheel,

        Creator,

        Liquid,

        GraphicLabel,

        Tacho,

        FrameRectangular,
        FrameCircular,

        SliderHorizontal,
        SliderVertical,

        CalculatorObject,

        WindowsButton,

        BcdGauge,
        BcdGaugeWithPushWheelSwitch
    }
}
