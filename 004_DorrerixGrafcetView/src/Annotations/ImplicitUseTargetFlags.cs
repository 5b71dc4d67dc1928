using System;

namespace Dorrerix.Grafcet.View.Annotations {
  [Flags]
  public enum ImplicitUseTargetFlags {
    /// <summary>
    /// Default refers to Itself, which is declared on the next line; C# allows this forward
    /// reference between enum members.
    /// </summary>
    Default = Itself,
    Itself = 1,

    /// <summary>Members of the type marked with the attribute are considered used</summary>
    Members = 2,

    /// <summary>The marked entity and its members are considered used</summary>
    WithMembers = Itself | Members,
  }
}
