/*
 * Declares four sealed marker attributes for code annotations. AttributeUsage limits each one to
 * the members it may decorate. Each carries at most one string property and has no behaviour, so
 * only tools that read the metadata act on them.
 */
using System;

namespace Dorrerix.Grafcet.View.Annotations
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Delegate)]
    public sealed class ItemCanBeNullAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Delegate)]
    public sealed class StringFormatMethodAttribute : Attribute
    {
        public string FormatParameterName { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
    public sealed class ValueProviderAttribute : Attribute
    {
        /// <summary>
        /// The Name value is itself annotated as never null.
        /// </summary>
        [NotNull]
        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
        public string ParameterName { get; private set; }
    }
}
