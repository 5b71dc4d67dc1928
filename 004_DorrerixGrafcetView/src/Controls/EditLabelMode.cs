namespace Dorrerix.Grafcet.View.Controls {
  /// <summary>
  ///   Use working modes to locate where are the grafcet labels.
  /// </summary>
  public enum EditLabelMode {
    /// <summary>
    /// None is 0, so an unset mode field reads as None.
    /// </summary>
    None,
    Transition,
    Action,
    ActionCondition,
    StepName,
    EnclosingStep,
    GroupName,
    Forcing,
    Jump,
    Number,
  }
}
