using System;

namespace Dorrerix.Dialogs.Annotations;

/// <summary>
/// Specify what is considered to be used implicitly.
/// </summary>
[Flags]
public enum ImplicitUseTargetFlags
{
    /// <summary>
    /// Default is declared before Itself yet still equals 1, because enum members may refer to
    /// later members of the same enum.
    /// </summary>
    Default = Itself,
    Itself = 1,

    /// <summary>Members of an entity were used implicitly.</summary>
    Members = 2,

    /// <summary> Entity marked with attribute and all its members were used implicitly. </summary>
    WithMembers = Itself | Members
}

/// <summary>
/// Specify the details of implicitly used symbol.
/// </summary>

[Flags]
public enum ImplicitUseKindFlags
{
    /// <summary>
    /// Default combines Access, Assign and fixed-signature instantiation, giving the value 7;
    /// InstantiatedNoFixedConstructorSignature is left out.
    /// </summary>
    Default = Access | Assign | InstantiatedWithFixedConstructorSignature,

    /// <summary>Only entity marked with attribute considered used.</summary>
    Access = 1,

    /// <summary> Indicates implicit assignment to a member. </summary>
    Assign = 2,

    /// <summary>
    /// Indicates implicit instantiation of a type with fixed constructor signature.
    /// That means any unused constructor parameters won't be reported as such.
    /// </summary>
    InstantiatedWithFixedConstructorSignature = 4,

    /// <summary> Indicates implicit instantiation of a type. </summary>
    InstantiatedNoFixedConstructorSignature = 8,
}
