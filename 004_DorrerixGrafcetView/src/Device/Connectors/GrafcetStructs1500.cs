/*
 * Mirrors the controller's packed memory layout for actions, steps, transitions and timers, so
 * these structs can be marshaled to and from raw bytes. Pack = 2 limits alignment to two bytes.
 * Each fixed-length byte array is marshaled inline and is followed by its count field. Timer data
 * is embedded in the action and transition structs.
 */
namespace Dorrerix.Grafcet.View.Device.Connectors {
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  ///   Packed action data as stored in the controller.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Sequential, Pack = 2, Size = 50)]
  public struct GrafcetActionStruct1500 {
    public byte Flags;
    public byte Dummy;
    public ushort ActionType;

    /// <summary>
    /// This array is marshaled inline as exactly 10 bytes, and marshaling throws if the array has
    /// any other length, so create it with new byte[10]. Each entry is one byte, so only step
    /// numbers 0 to 255 fit.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
    public byte[] SetSteps;

    public short CntSetSteps;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
    public byte[] ResetSteps;

    public short CntResetSteps;
    public ushort ActionIndex;
    /// <summary>
    /// The timer block is stored inline inside the action and is not referenced.
    /// </summary>
    public TimerDataStruct1500 T;
    public ushort ConditionIndex;
  }

  /// <summary>
  ///   Packed step data as stored in the controller.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Sequential, Pack = 2, Size = 74)]
  public struct GrafcetStepStruct1500 {
    /// <summary>
    /// The field sizes add up to exactly the declared 74 bytes: four single bytes, five arrays of
    /// 10, 20, 10, 10 and 10 bytes, and five two-byte counts, so 4 + 60 + 10 = 74.
    /// </summary>
    public byte Flags;
    public byte Dummy;
    public byte ParentStep;
    public byte StepType;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
    public byte[] Transitions;

    public short CntTransitions;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
    public byte[] Actions;

    public short CntActions;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
    public byte[] SetSteps;

    public short CntSetSteps;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
    public byte[] ResetSteps;

    public short CntResetSteps;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
    public byte[] MakroExitSteps;

    public short CntMakroExitSteps;
  }

  /// <summary>
  ///   Packed transition data as stored in the controller.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 2, Size = 46)]
  public struct GrafcetTransitionStruct1500 {
    /// <summary>
    /// With Pack = 2 the embedded timer starts at offset 2, which leaves one padding byte after
    /// this single-byte Flags.
    /// </summary>
    public byte Flags;
    public TimerDataStruct1500 T;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
    public byte[] NextSteps;

    public short CntNextSteps;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
    public byte[] SyncSteps;

    public short CntSyncSteps;
    public ushort TransitionDataIndex;
  }

  /// <summary>
  ///   Packed timer data as stored in the controller.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Sequential, Pack = 2, Size = 18)]
  public struct TimerDataStruct1500 {
    /// <summary>
    /// With Pack = 2 the uint fields start at even offsets from 6 onward rather than at multiples
    /// of four.
    /// </summary>
    public byte Flags;
    public byte Dummy;
    public ushort T1InterpreterIndex;
    public ushort T2InterpreterIndex;
    public uint T1TicksTarget;
    public uint T2TicksTarget;
    public uint T1TicksDuration;
    public uint T2TicksDuration;
  }
}
