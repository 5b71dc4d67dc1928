namespace Dorrerix.Grafcet.View.Business {
  /// <summary>
  /// Error codes of the term check. The values are explicit and do not follow a logical order, so a
  /// new code must take an unused number and existing numbers must not shift. The default value of
  /// the enum is CloseBracketNotExpected (0), not NoError, so an unset field reads as an error. The
  /// limit of ten brackets mentioned in several descriptions lives in the checking code, not here.
  /// </summary>
  public enum TermErrorEnum {
    /// <summary>
    ///   Received a close bracket in the collection, but was not expected.
    /// </summary>
    CloseBracketNotExpected = 0,

    /// <summary>
    ///   Can not display the item on grafcet screen.
    /// </summary>
    UnknownItem = 1,

    /// <summary>
    /// NoError sits at 2, between real error codes, so a success check must compare with NoError
    /// and never with 0. BracketStackOverflow (4) and TooManyOpenBrackets (10) share the same
    /// description but are separate values.
    /// </summary>
    NoError = 2,

    /// <summary>
    ///   Received a open bracket in the collection, but was not expected.
    /// </summary>
    OpenBracketNotExpected = 3,

    /// <summary>
    ///   More then 10 open brackets in one line are not allowed.
    /// </summary>
    BracketStackOverflow = 4,

    /// <summary>
    ///   Received an arithmetic action in the collection, but was not expected.
    /// </summary>
    ArithmeticNotExpected = 5,

    /// <summary>
    ///   Received terms or address or a symbol or an address compare, at this position are expected only
    ///   symbols, values or arithmetic operations.
    /// </summary>
    AddressOrValueOrCompareNotExpected = 6,

    /// <summary>
    ///   Symbol does not exist in symbols table.
    /// </summary>
    SymbolNotExist = 7,

    /// <summary>
    ///   You are not allowed to use this edge type with brackets.
    /// </summary>
    NotAllowedEdgeWithBrackets = 8,

    /// <summary>
    ///   More then 10 close brackets in one line are not allowed.
    /// </summary>
    TooManyCloseBrackets = 9,

    /// <summary>
    ///   More then 10 open brackets in one line are not allowed.
    /// </summary>
    TooManyOpenBrackets = 10,

    /// <summary>
    ///   Compare types greater(>), smaller(<), greaterEqual(>=) and smallerEqual(=<) are only allowed with analog values.
    /// </summary>
    InvalidCompareType = 11,

    /// <summary>
    ///   Received something else like symbols, values, arithmetics, but not a SymbolsValues.
    /// </summary>
    ValueOrSymbolNotExpected = 12,

    /// <summary>
    ///   Invalid logic symbol, should never occur. Internal error.
    /// </summary>
    CompareNotExpected = 13,

    /// <summary>
    ///   Invalid term. SymbolOrValue compare SymbolOrValue or BoolSymbol cannot be handled, special symbols may be used.
    /// </summary>
    InvalidCompareTerm = 14,

    /// <summary>
    ///   Calculation can not produce equal values. Mixture of analog and bool not possible.
    /// </summary>
    CompareMissmatch = 15,

    /// <summary>
    ///   Value (0 or 1) with a Bool symbol or a ExpressionTerm compare an ExpressionTerm or an analog term is not allowed.
    /// </summary>
    BoolCompareError = 16,

    /// <summary>
    ///   Assignment not allowed here.
    /// </summary>
    AssignmentNotExpected = 17,

    /// <summary>
    ///   Data types of symbols or values do not match.
    /// </summary>
    DataTypeError = 18,

    /// <summary>
    ///   Constant too big for used data type.
    /// </summary>
    InvalidConstant = 19,

    /// <summary>
    ///   Count of open brackets differs from count of close brackets.
    /// </summary>
    DifferentCountOfOpenAndCloseBracket = 20,

    /// <summary>
    ///   You are not allowed to mix different data types in a term.
    /// </summary>
    DifferentDataTypesUsed = 21,

    /// <summary>
    ///   An internal error has occured.
    /// </summary>
    InternalError = 22,

    /// <summary>
    ///   An unknown arithmetic operator is used.
    /// </summary>
    UnknownArithmetic = 23,

    /// <summary>
    ///   There are no assignements
    /// </summary>
    AssignmentExpected = 24,

    /// <summary>
    ///   Direct addresses are invalid.
    /// </summary>
    DirectAddressInvalid = 25,

    /// <summary>
    ///   SystemVariables are not allowed here.
    /// </summary>
    SystemValueNotAllowedHere = 26,

    /// <summary>
    ///   In a boolean statement the value can only be TRUE or FALSE.
    /// </summary>
    OnlyTrueOrFalseWithBoolPossible = 27,
  }
}
