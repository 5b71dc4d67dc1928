/*
 * Declares marker attributes for constructors, methods, classes and other targets. They carry data
 * only through properties with private setters and hold no behaviour of their own. Warning 1591 is
 * turned off, so these public members need no XML comments.
 */
using System;
#pragma warning disable 1591

namespace Dorrerix.Controls.Annotations
{
    #region Annotations

    /// <summary>
    /// Allowed once per constructor or method, and inherited by derived members.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class StringFormatMethodAttribute : Attribute
    {
        public string FormatParameterName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
        public string ParameterName { get; private set; }
    }

    /// <summary>
    /// AllowMultiple is true, so one method may carry several contracts.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = true)]
    public sealed class ContractAnnotationAttribute : Attribute
    {
        public string Contract { get; private set; }

        public bool ForceFullStates { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public sealed class LocalizationRequiredAttribute : Attribute
    {
        public bool Required { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    [BaseTypeRequired(typeof(Attribute))]
    public sealed partial class BaseTypeRequiredAttribute : Attribute
    {
        /// <summary>
        /// The class applies this attribute to itself with typeof(Attribute), which names Attribute
        /// as the required base.
        /// </summary>
        [NotNull]
        public Type BaseType { get; private set; }
    }

    /// <summary>
    /// AttributeTargets.All lets it mark any kind of member or type.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public sealed class UsedImplicitlyAttribute : Attribute
    {
        public ImplicitUseKindFlags UseKindFlags { get; private set; }
        public ImplicitUseTargetFlags TargetFlags { get; private set; }
    }

    #endregion Annotations
}
