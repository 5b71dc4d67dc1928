/*
 * Declares flag enums for the kind and scope of implicit use, a constructor storing
 * BaseTypeRequiredAttribute's base type, and the NotNull marker attribute.
 */
using System;

// ReSharper disable once CheckNamespace
namespace Dorrerix.Controls.Annotations
{
    [Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Default equals 1 | 2 | 4 = 7, so it tests true for each of the first three flags but not
        /// for InstantiatedNoFixedConstructorSignature.
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
        Access = 1,
        Assign = 2,
        InstantiatedWithFixedConstructorSignature = 4,
        InstantiatedNoFixedConstructorSignature = 8,
    }

    [Flags]
    public enum ImplicitUseTargetFlags
    {
        Default = Itself,
        Itself = 1,
        Members = 2,
        /// <summary>
        /// WithMembers equals 1 | 2 = 3.
        /// </summary>
        WithMembers = Itself | Members
    }

    public sealed partial class BaseTypeRequiredAttribute
    {
        public BaseTypeRequiredAttribute([NotNull] Type baseType)
        {
            this.BaseType = baseType;
        }
    }

    /// <summary>
    /// Marks a value that is never null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Delegate | AttributeTargets.Field)]
    public sealed class NotNullAttribute : Attribute
    {
    }

}
