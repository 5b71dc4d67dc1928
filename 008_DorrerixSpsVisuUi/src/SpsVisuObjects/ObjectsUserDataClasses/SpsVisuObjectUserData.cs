/*
 * Declares the data shapes for visualization objects: a holder tying together the parts of a
 * cylinder group, and enums that select group kinds, label, tube, lamp, image-stretch, cylinder,
 * frame and BCD-gauge variants. Several enums pair each member with a Description string and name
 * a TypeConverter, which property grids and WPF use to convert values of that type. Member numbers
 * are explicit, so each value stays fixed if members are reordered.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridTypeConverter;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses;
using Dorrerix.SpsVisu.Ui.Undo;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    /// <summary>
    /// Has public fields and no constructor, so every reference starts null, and the dictionary
    /// must be created by whoever fills the holder; it links a group, a prismatic joint and two
    /// rectangles, one for the body and one for the piston.
    /// </summary>
    public class SpsVisuObjectUserDataCylinderDataConnections
    {
        public SpsVisuObjectUserDataGroup SpsVisuObjectUserDataGroup;
        public SpsVisuObjectUserDataPrismaticJoint SpsVisuObjectUserDataPrismaticJoint;
        public SpsVisuObjectUserDataRectangle SpsVisuObjectUserDataRectangleCylinderBody;
        public SpsVisuObjectUserDataRectangle SpsVisuObjectUserDataRectanglePiston;
        /// <summary>
        /// Keyed by string; a second Add with the same key throws, while the indexer overwrites the
        /// entry.
        /// </summary>
        public Dictionary<string, PropertyOperandBase> PropertyOperandFromPropertyOperandStrDictionary;
    };

    public enum ThemeGroupTypes
    {
        None = 0,
        CylinderGroup = 1,
    };

    /// <summary>
    /// Numbering starts at 1, so a field of this type left at its default holds 0, which names no
    /// member.
    /// </summary>
    public enum ThemeGroupCylinderElements
    {
        CylinderBody = 1,
        Piston = 2,
        PrismaticJoint = 3,
    };

    public enum SpsVisuGraphicLabelSpecialFormatType
    {
        None = 0,
        S5tFormat = 1,
    };

    [TypeConverter(typeof(LabelDesignEnumDescriptionTypeConverter))]
    public enum SpsVisuGraphicLabelDesign
    {
        [Description("LabelSimple")]
        LabelSimple = 0,
        [Description("LabelArrowed")]
        LabelArrowed = 1,
    };

    [TypeConverter(typeof(TubeDesignEnumDescriptionTypeConverter))]
    public enum SpsVisuTubeDesign
    {
        [Description("TubeHorizontal")]
        TubeHorizontal = 5000,
        [Description("TubeHorizontalRoundEnd")]
        TubeHorizontalRoundEnd = 5001,
        [Description("TubeVertical")]
        TubeVertical = 5002,
        [Description("TubeVerticalRoundEnd")]
        TubeVerticalRoundEnd = 5003,
        [Description("TubeArc90")]
        TubeArc90 = 5004,
        [Description("TubePump")]
        TubePump = 5005,
    };

    public enum SpsVisuTubeKind
    {
        Tube = 0,
        Pump = 1,
        ValveElectromagnetic = 2,
    };

    [TypeConverter(typeof(LampDesignEnumDescriptionTypeConverter))]
    public enum SpsVisuLampDesign
    {
        [Description("LEDRound")]
        LedRound = 2,
        [Description("LEDRoundSocket")]
        LedRoundSocket = 3,
        [Description("LEDSquare")]
        LedSquare = 4,
        [Description("StackLightSingle")]
        StackLightSingle = 5,
        [Description("StackLightTop")]
        StackLightTop = 6,
        [Description("StackLightMiddle")]
        StackLightMiddle = 7,
        [Description("StackLightBottom")]
        StackLightBottom = 8,
    };

    /// <summary>
    /// The four values run consecutively from 0x1388, each one more than the previous.
    /// </summary>
    [TypeConverter(typeof(ImageStretchTypeEnumDescriptionTypeConverter))]
    public enum SpsVisuImageStretchType
    {
        [Description("ImageStretchNone")]
        ImageStretchNone = 0x1388,
        [Description("ImageStretchUniform")]
        ImageStretchUniform = 0x1389,
        [Description("ImageStretchFill")]
        ImageStretchFill = 0x138a,
        [Description("ImageStretchUniformToFill")]
        ImageStretchUniformToFill = 0x138b
    }

    /// <summary>
    /// SingleActingWithSpring shares 5001 with SpsVisuTubeDesign.TubeHorizontalRoundEnd, so
    /// converting between these enums through an int keeps the number but changes the meaning.
    /// </summary>
    [TypeConverter(typeof(CylinderKindsEnumDescriptionTypeConverter))]
    public enum SpsVisuCylinderKind
    {
        [Description("SingleActingWithSpring")]
        SingleActingWithSpring = 5001,
        [Description("WithPistonRodBrake")]
        WithPistonRodBrake = 5010,
        [Description("WithoutPistonRodBrake")]
        WithoutPistonRodBrake = 5011,
    }

    [TypeConverter(typeof(FrameDesignEnumDescriptionTypeConverter))]
    public enum SpsVisuFrameDesign
    {
        [Description("FrameRound")]
        FrameRound = 0,
        [Description("FrameSquare")]
        FrameSquare = 1,
        /// <summary>
        /// The member name SquareGlass differs from its description FrameSquareGlass, so lookups by
        /// name and by description use different strings.
        /// </summary>
        [Description("FrameSquareGlass")]
        SquareGlass = 2,
    }

    /// <summary>
    /// Carries Description strings but names no TypeConverter, unlike the other described enums;
    /// the values are 1, 3 and 4.
    /// </summary>
    public enum SpsVisuBcdGaugeDesign
    {
        [Description("BcdGaugeTypeSegment7Normal")]
        BcdGaugeTypeSegment7Normal = 1,
        [Description("BcdGaugeTypeDotMatrix5By7Ellipse")]
        BcdGaugeTypeDotMatrix5By7Ellipse = 3,
        [Description("BcdGaugeTypeDotMatrix5By7Rectangle")]
        BcdGaugeTypeDotMatrix5By7Rectangle = 4,
    };
}
