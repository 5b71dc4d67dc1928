namespace Dorrerix.Grafcet.View.Business.rt {
  using Model;
  using Dorrerix.Utils;

  /// <summary>
  ///   Describes tasks of the interpreter.
  /// </summary>
  public enum InterpreterCommand {
    /// <summary>
    /// C_END is 0, so a zero-filled code word reads as the end command.
    /// </summary>
    C_END = 0,
    C_SET = 1,
    C_CLR = 2,
    C_NEGATE = 3,
    C_OPEN_BRACKET = 4,
    C_TRANSF_AKKU_TO_VKE = 5,

    C_CLOSE_BRACKET_AND = 6,
    C_CLOSE_BRACKET_OR = 7,
    C_CLOSE_BRACKET_AND_NOT = 8,
    C_CLOSE_BRACKET_OR_NOT = 9,
    C_CLOSE_BRACKET_NEUTRAL = 10,

    C_OR_0 = 11,
    C_OR_1 = 12,
    C_AND_0 = 13,
    C_AND_1 = 14,
    C_ASSIGN_D = 15,
    C_AND_D = 16,
    C_AND_NOT_D = 17,
    C_OR_D = 18,
    C_OR_NOT_D = 19,
    C_AND_D_OLD = 20,
    C_AND_NOT_D_OLD = 21,
    C_OR_D_OLD = 22,
    C_OR_NOT_D_OLD = 23,

    C_CLEAR_AKKUS = 24,
    C_TRANSF_AKKU1_TO_CMP1 = 25,
    C_TRANSF_AKKU1_TO_CMP2 = 26,
    C_LOAD_D_BOOL = 27,
    C_ADD_D_BOOL = 28,
    C_SUB_D_BOOL = 29,
    C_MUL_D_BOOL = 30,
    C_COPY_STEP_STATUS_TO_OPERAND = 31,

    /// <summary>
    /// Values 32 to 35 and 38 to 49 are unassigned. Commands travel as ushort code words to the
    /// device, so a new command needs a free number and existing numbers must stay as they are.
    /// </summary>
    C_COMP_EQ = 36,
    C_COMP_NEQ = 37,
    C_COMP_F_GR = 50,
    C_COMP_F_SM = 51,
    C_COMP_F_SM_EQ = 52,
    C_COMP_F_GR_EQ = 53,

    /// <summary>
    /// Each arithmetic block of six uses the type order UI8, UI16, UI32, I16, I32, F. The same
    /// offset therefore selects the same type in every block, for example C_ADD_UI8 + 5 = C_ADD_F
    /// (59).
    /// </summary>
    C_ADD_UI8 = 54,
    C_ADD_UI16 = 55,
    C_ADD_UI32 = 56,
    C_ADD_I16 = 57,
    C_ADD_I32 = 58,
    C_ADD_F = 59,

    C_SUB_UI8 = 60,
    C_SUB_UI16 = 61,
    C_SUB_UI32 = 62,
    C_SUB_I16 = 63,
    C_SUB_I32 = 64,
    C_SUB_F = 65,

    C_MUL_UI8 = 66,
    C_MUL_UI16 = 67,
    C_MUL_UI32 = 68,
    C_MUL_I16 = 69,
    C_MUL_I32 = 70,
    C_MUL_F = 71,

    C_DIV_UI8 = 72,
    C_DIV_UI16 = 73,
    C_DIV_UI32 = 74,
    C_DIV_I16 = 75,
    C_DIV_I32 = 76,
    C_DIV_F = 77,

    /// <summary>
    /// The D blocks mirror the plain arithmetic blocks 24 higher. For example, C_ADD_UI8 54 + 24 =
    /// C_ADD_D_UI8 78, and C_DIV_UI8 72 + 24 = C_DIV_D_UI8 96.
    /// </summary>
    C_ADD_D_UI8 = 78,
    C_ADD_D_UI16 = 79,
    C_ADD_D_UI32 = 80,
    C_ADD_D_I16 = 81,
    C_ADD_D_I32 = 82,
    C_ADD_D_F = 83,

    C_SUB_D_UI8 = 84,
    C_SUB_D_UI16 = 85,
    C_SUB_D_UI32 = 86,
    C_SUB_D_I16 = 87,
    C_SUB_D_I32 = 88,
    C_SUB_D_F = 89,

    C_MUL_D_UI8 = 90,
    C_MUL_D_UI16 = 91,
    C_MUL_D_UI32 = 92,
    C_MUL_D_I16 = 93,
    C_MUL_D_I32 = 94,
    C_MUL_D_F = 95,

    C_DIV_D_UI8 = 96,
    C_DIV_D_UI16 = 97,
    C_DIV_D_UI32 = 98,
    C_DIV_D_I16 = 99,
    C_DIV_D_I32 = 100,
    C_DIV_D_F = 101,

    C_OPEN_BRACKET_ANALOG = 102,
    C_CLOSE_BRACKET_ADD = 103,
    C_CLOSE_BRACKET_SUB = 104,
    C_CLOSE_BRACKET_MUL = 105,
    C_CLOSE_BRACKET_DIV = 106,

    /// <summary>
    /// The transfer and load blocks use a different type order from the arithmetic blocks: UINT8,
    /// INT16, UINT16, INT32, UINT32, FLOAT.
    /// </summary>
    C_TRANSF_D_UINT8 = 107,
    C_TRANSF_D_INT16 = 108,
    C_TRANSF_D_UINT16 = 109,
    C_TRANSF_D_INT32 = 110,
    C_TRANSF_D_UINT32 = 111,
    C_TRANSF_D_FLOAT = 112,

    C_LOAD_D_UINT8 = 113,
    C_LOAD_D_INT16 = 114,
    C_LOAD_D_UINT16 = 115,
    C_LOAD_D_INT32 = 116,
    C_LOAD_D_UINT32 = 117,
    C_LOAD_D_FLOAT = 118,

    C_LOAD_UINT8 = 119,
    C_LOAD_INT16 = 120,
    C_LOAD_UINT16 = 121,
    C_LOAD_INT32 = 122,
    C_LOAD_UINT32 = 123,
    C_LOAD_FLOAT = 124,
  }

  /// <summary>
  ///   Terminating error for good.
  ///   This list needs to be the same list as the file defaultengine/grafcetengine.cs
  /// </summary>
  public enum DetectGrafcetError {
    /// <summary>
    /// Success is 0, so a zero-initialized or zero-read error value means success.
    /// </summary>
    Success = 0,
    NoGrafcetElementsAvailable = 1,
    TransitionExpected = 2,
    NoStepFound = 3,
    WrongItemAfterTransition = 4,
    NothingFoundAfterTransition = 5,
    NothingFoundAfterBranch = 6,
    TargetOfJumpbackNotFound = 7,
    StepExpected = 8,
    InvalidGrafcetItemOnActionPosition = 9,
    TargetOfJumpNotFound = 10,
    ParallelConnectionWithoutSteps = 11,
    Exception = 12,
    NoEntranceStepsFound = 13,
    NoExitStepFound = 14,
    TooManyExitStepFound = 15,
    NoGrafcetGroupFound = 16,
    NoStartStepFound = 17,
    DetectLoopError = 18,
    UnexpectedError = 19,
    MultipleActionsToSameAddressAndConditionNotAllowed = 20,
  }

  /// <summary>
  ///   Grafcet constant values.
  /// </summary>
  public static class GrafcetConstants {
    public static int SIZE_HEADER_GRAFCET_STUDIO_PROTOCOL = 12; // 12 Byte
    /// <summary>
    /// Errors are sent as 2 bytes, and every DetectGrafcetError value (up to 20) fits in them.
    /// </summary>
    public static int SIZEBYTE_ERROR = 2; // instead of sizeof(detectGrafcetError)
    /// <summary>
    /// 1000 ushort words take 2000 bytes. CNT_WORD_COMMANDS has the same value.
    /// </summary>
    public const int CNT_INTERPRETER_WORDS = 1000;
    public const int CNT_BRANCH = 10; // Maximum 10 actions possible per element/branch
    public const int CNT_ACTIONS_OF_STEP = 20;
    public const int CNT_SET_STEPS = 20;
    public const int CNT_RESET_STEPS = 20;
    public const int CNT_MAKRO_EXIT_STEPS = 20;
    public const int CNT_PARALLEL_STEPS = 20; // cnt of previous steps in max allowed depth
    public const int CNT_SYNC_STEPS = 20; // Synchronization steps of a parallel transition
    public const int CNT_ACTIONS = 200;
    /// <summary>
    /// With 100 steps, indices 0 to 99 fit the single-byte step lists of the packed controller
    /// structs.
    /// </summary>
    public const int CNT_STEPS = 100;
    public const int CNT_TRANSITIONS = 200;
    /// <summary>
    /// Action types by value are NORMAL 0, ACTIVATION 1, DEACTIVATION 2, CONDITIONAL 3, EVENT 4 and
    /// FORCING 5. GrafcetActionStruct.ActionType holds them as a byte.
    /// </summary>
    public const int ACTION_TYPE_ACTIVATION = 1;
    public const int ACTION_TYPE_CONDITIONAL = 3;
    public const int ACTION_TYPE_DEACTIVATION = 2;
    public const int ACTION_TYPE_EVENT = 4;
    public const int ACTION_TYPE_FORCING = 5;
    public const int ACTION_TYPE_NORMAL = 0;
    public const int TYPE_ID_INITIAL_STEP = 101;
    public const int TYPE_ID_MAKRO_STEP = 103;

    /// <summary>
    ///   Size of space in bytes where the engine is writing the monitoring values.
    /// </summary>
    public const int SIZE_BYTE_DATA_BUFFER = 10000;

    /// <summary>
    ///   Monitoring data max 1000 Bytes.
    /// </summary>
    public const int SIZE_BYTE_MONITORING_BUFFER = 1000;
    public const int CNT_WORD_COMMANDS = 1000;
  }

  /// <summary>
  ///   Data for actions of a Grafcet.
  /// </summary>
  public struct GrafcetActionStruct {
    /// <summary>
    /// Assigning this struct copies Properties, Timer and the flags. SetSteps and ResetSteps are
    /// arrays, so the copy shares them with the original.
    /// </summary>
    public GrafcetItemProperties Properties;

    /// <summary>
    ///   true if action is active.
    /// </summary>
    public bool IsActive;

    /// <summary>
    ///   true if the condition of the element is true.
    /// </summary>
    public bool IsTrueTerm;

    /// <summary>
    ///   true if the condition of the element was true during the previous scan.
    /// </summary>
    public bool IsTrueTermOld;

    /// <summary>
    ///   Actions can be frozen =F. If active the output signal will be stopped, means the output signal
    ///   will be conserved, for example a automatic running a pump, after stop a turition it is switching off the pump, but with the freeze function, the pump will run till the end off the
    ///   action.
    /// </summary>
    public bool IsFreezeAction;

    /// <summary>
    ///   Check if action is N/
    /// </summary>
    public bool IfActiveThenResetGroup;

    /// <summary>
    ///   Spare byte
    /// </summary>
    public byte Reserved;

    public byte GroupNr;

    /// <summary>
    ///   <see cref="GrafcetConstants" />
    /// </summary>
    public byte ActionType;

    /// <summary>
    ///   Steps with an S before the signal address
    /// </summary>
    public short[] SetSteps;

    /// <summary>
    /// The count is kept apart from the array length because the packed form stores a fixed-size
    /// array followed by a count.
    /// </summary>
    public short CntSetSteps;

    /// <summary>
    ///   Steps with an R before the signal address
    /// </summary>
    public short[] ResetSteps;

    public short CntResetSteps;

    /// <summary>
    ///   Each action has an assigned code. This is the index number used to look up the location of the assigned code in the list of code.
    /// </summary>
    public ushort ActionIndex;
    public TimerDataStruct Timer;

    /// <summary>
    ///   Interpreter index for condition used of the action: T
    /// </summary>
    public ushort ConditionIndex;
  }

  public class GrafcetEngineDevice {
    private uint tickCount;
    private uint lastTickCount;
    private short cycleState;
    private Dorrerix.Device.Plugin.S7ag.S7Ag s7Device;
    #region Fields
    public Dorrerix.Grafcet.View.Device.GrafcetDeviceIoSettings IoSettingsX;
    public readonly GrafcetEngineStatusStruct GrafcetEngineStatus;
    public GrafcetStepStruct[] DataSteps;
    public GrafcetActionStruct[] DataActions;
    public GrafcetTransitionStruct[] DataTransitions;
    public GrafcetStepStruct[] NewDataSteps;
    public GrafcetActionStruct[] NewDataActions;
    public GrafcetTransitionStruct[] NewDataTransitions;
    public ushort[] Code;
    public ushort[] NewCode;
    public byte[] Data;
    public byte[] DataOld;
    public byte[] MonitoringData;
    public bool LogicResult;
    public bool HasError;
    public Any64 Accumulator1;
    public Any64 Accumulator2;
    public float Accumulator1Compare;
    public float Accumulator2Compare;
    private uint cycleCounter;
    private uint cycleTime;
    private uint lastCycleTicks;
    #endregion
    [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "ObsoleteSymbol")]
    internal class LogState {
      public Any64 LogValue;
      public bool HasLogValue;
    }
  }

  /// <summary>
  ///   Data of a transition, because a transition is not part of a step-branch.
  /// </summary>
  public struct GrafcetTransitionStruct {
    public GrafcetItemProperties Properties;

    /// <summary>
    ///   true if the condition of the element is true.
    /// </summary>
    public bool IsTrueTerm;

    /// <summary>
    ///   true if the condition of the element was true during on the parallel transition.
    /// </summary>
    public bool IsTrueTermOld;

    /// <summary>
    ///   true if at least one previous step has an active state
    /// </summary>
    public bool IsActive;
    public bool IsSourceTransition;
    public bool IsUsedFromMoreThanOneStepOrUndepentendFromStep;
    public TimerDataStruct Timer;
    /// <summary>
    /// The packed transition holds 10 bytes each for next and sync steps, so counts above 10 do not
    /// fit there.
    /// </summary>
    public short[] NextSteps;
    public short CntNextSteps;
    public short[] SyncSteps;
    public short CntSyncSteps;

    /// <summary>
    ///   Transition index for the code set.
    /// </summary>
    public ushort TransitionDataIndex;
  }

  /// <summary>
  /// The packed form replaces these bools with one Flags byte and a Dummy byte. The ushort and uint
  /// fields match it one to one and in the same order.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "InconsistentNaming")]
  public struct TimerDataStruct {
    public bool T1Used;
    public bool T2Used;
    public bool T1TermResultOld;
    public bool T2TermResultOld;
    public bool T1TermResult;
    public bool T2TermResult;
    public bool T1Or;
    public bool T2Or;
    public bool T1Finished;
    public bool T2Finished;

    /// <summary>
    ///   Negation for timer 1 NT. (T2 is always negative)
    /// </summary>
    public bool T1Negate;
    public bool T1TicksDurationIsUint32Operand;
    public bool T2TicksDurationIsUint32Operand;

    /// <summary>
    ///   Interpreter index for timer1 or timer2
    /// </summary>
    public ushort T1InterpreterIndex;
    public ushort T2InterpreterIndex;
    /// <summary>
    /// Tick values are uint and wrap from 4294967295 back to 0.
    /// </summary>
    public uint T1TicksTarget;
    public uint T2TicksTarget;
    public uint T1TicksDuration;
    public uint T2TicksDuration;
  }
}
