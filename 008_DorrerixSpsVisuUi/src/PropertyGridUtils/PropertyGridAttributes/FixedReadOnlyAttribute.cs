/*
 * Property-only marker; the constructor sets IsFixedReadOnly true, and a named argument can
 * override it because it is a public field.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class FixedReadOnlyAttribute : Attribute
    {
        public bool IsFixedReadOnly;

        public FixedReadOnlyAttribute(string propertyName)
        {
            IsFixedReadOnly = true;
        }
    }
}
