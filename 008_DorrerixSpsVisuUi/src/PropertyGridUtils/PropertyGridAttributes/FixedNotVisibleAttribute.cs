/*
 * Property-only marker; its constructor always sets IsFixedNotVisible to true.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class FixedNotVisibleAttribute : Attribute
    {
        /// <summary>
        /// Public field, so a named argument in the attribute usage can still set it false.
        /// </summary>
        public bool IsFixedNotVisible;

        public FixedNotVisibleAttribute(string propertyName)
        {
            IsFixedNotVisible = true;
        }
    }
}
