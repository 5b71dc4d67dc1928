/*
 * Lists 21 calculation kinds with explicit values from 100 to 120, each value used once. Every
 * member's Description text equals its name, so reading the attribute yields the same string as
 * ToString().
 */
using System.ComponentModel;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    /// <summary>
    /// Zero is no member, so a field left at its default holds a value that equals no named kind,
    /// and Enum.IsDefined returns false for it.
    /// </summary>
    public enum CalculateObjCalculateType
    {
        [Description("CalculateObjCalculateTypeAnd")]
        CalculateObjCalculateTypeAnd = 100,
        [Description("CalculateObjCalculateTypeOr")]
        CalculateObjCalculateTypeOr = 101,
        [Description("CalculateObjCalculateTypeXor")]
        CalculateObjCalculateTypeXor = 102,
        [Description("CalculateObjCalculateTypeAdd")]
        CalculateObjCalculateTypeAdd = 103,
        [Description("CalculateObjCalculateTypeMultiply")]
        CalculateObjCalculateTypeMultiply = 104,
        [Description("CalculateObjCalculateTypeGreater")]
        CalculateObjCalculateTypeGreater = 105,
        [Description("CalculateObjCalculateTypeGreaterEqual")]
        CalculateObjCalculateTypeGreaterEqual = 106,
        [Description("CalculateObjCalculateTypeSmaller")]
        CalculateObjCalculateTypeSmaller = 107,
        [Description("CalculateObjCalculateTypeSmallerEqual")]
        CalculateObjCalculateTypeSmallerEqual = 108,
        [Description("CalculateObjCalculateTypeEqual")]
        CalculateObjCalculateTypeEqual = 109,
        [Description("CalculateObjCalculateTypeInRange")]
        CalculateObjCalculateTypeInRange = 111,
        [Description("CalculateObjCalculateTypeOutRange")]
        CalculateObjCalculateTypeOutRange = 112,
        /// <summary>
        /// Declared after InRange and OutRange but valued 110, between Equal's 109 and InRange's
        /// 111; Enum.GetValues sorts by value and so lists Modulo before InRange.
        /// </summary>
        [Description("CalculateObjCalculateTypeModulo")]
        CalculateObjCalculateTypeModulo = 110,
        [Description("CalculateObjCalculateTypeDecToBcdByte")]
        CalculateObjCalculateTypeDecToBcdByte = 113,
        [Description("CalculateObjCalculateTypeBcdToDecByte")]
        CalculateObjCalculateTypeBcdToDecByte = 114,
        [Description("CalculateObjCalculateTypeDecToBcdWord")]
        CalculateObjCalculateTypeDecToBcdWord = 115,
        [Description("CalculateObjCalculateTypeBcdToDecWord")]
        CalculateObjCalculateTypeBcdToDecWord = 116,
        [Description("CalculateObjCalculateTypeSrFlipFlop")]
        CalculateObjCalculateTypeSrFlipFlop = 117,
        [Description("CalculateObjCalculateTypeRsFlipFlop")]
        CalculateObjCalculateTypeRsFlipFlop = 118,
        [Description("CalculateObjCalculateTypeSubtraction")]
        CalculateObjCalculateTypeSubtraction = 119,
        /// <summary>
        /// Holds the highest value, 120, so a new kind needs an unused value such as 121.
        /// </summary>
        [Description("CalculateObjBytesToUInt32")]
        CalculateObjBytesToUInt32 = 120
    }
}
