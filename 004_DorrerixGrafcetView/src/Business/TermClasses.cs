/*
 * Groups small helper types for term handling: the names of system variables, a four-byte overlay
 * that reads one 32-bit value as halves or single bytes, the comparison operators, a holder for a
 * value or symbol with its data type, and a timeout paired with a stopwatch.
 */
namespace Dorrerix.Grafcet.View.Business {
  using System;
  using System.Collections.Generic;
  using System.Diagnostics;
  using Model;
  using Views;

  public enum SystemVariableName {
    _SI_RTC_YEAR,
    _SI_RTC_MONTH,
    _SI_RTC_DAY,
    _SI_RTC_H,
    _SI_RTC_M,
    _SI_RTC_S,
    _SI_RTC_MS,
    _SI_TOGGLE,
    _SI_1HZ,
    _SI_10HZ,
    _SI_100HZ,
    _SI_TICKS,
    _SI_CYCLIC_COUNTER,
    _SI_CYCLIC_TIME,
    _SI_VERSION,

    _SI_WBYTES,

    _SQ_INIT,
  }

  public static class SystemVariable {
    private static List<SystemVariableNameType> variableTypes;
  }

  // Simple 32 bit data type for mixing of 8, 16 and 32 bit values
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Pack = 1, Size = 4)]
  public class SimpleAny32 {
    /// <summary>
    /// All fields share the same four bytes, so writing one changes the others; on a little-endian
    /// machine UINT32_0 = 0x12345678 reads as UINT16_0 = 0x5678, UINT16_1 = 0x1234, UINT8_0 = 0x78
    /// and UINT8_3 = 0x12.
    /// </summary>
    [System.Runtime.InteropServices.FieldOffset(0)]
    public UInt32 UINT32_0;
    // copies
    [System.Runtime.InteropServices.FieldOffset(0)]
    public UInt16 UINT16_0;
    [System.Runtime.InteropServices.FieldOffset(2)]
    public UInt16 UINT16_1;
    [System.Runtime.InteropServices.FieldOffset(0)]
    public byte UINT8_0;
    [System.Runtime.InteropServices.FieldOffset(1)]
    public byte UINT8_1;
    [System.Runtime.InteropServices.FieldOffset(2)]
    public byte UINT8_2;
    [System.Runtime.InteropServices.FieldOffset(3)]
    public byte UINT8_3;
  }

  /// <summary>
  /// Six comparison operators, plus Invalid as a value outside them.
  /// </summary>
  public enum CompareEnum {
    GreaterThan,
    SmallerThan,
    GreaterEqualThan,
    SmallerEqualThan,
    Equal,
    NotEqual,
    Invalid,
  }

  /// <summary>
  /// Carries a literal Value as text next to a Symbol and the DataType that applies.
  /// </summary>
  public struct SymbolOrValue {
    public string Value;
    public SymbolItem Symbol;
    public SymbolDataType DataType;
  }

  /// <summary>
  /// Pairs a timeout amount with a Stopwatch that measures the elapsed time.
  /// </summary>
  public class LoopTimeout {
    #region Fields
    private int timeout;
    private Stopwatch stopwatch;
    #endregion
  }
}
