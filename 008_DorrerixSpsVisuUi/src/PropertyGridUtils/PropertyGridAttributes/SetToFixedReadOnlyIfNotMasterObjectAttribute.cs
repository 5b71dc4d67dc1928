/*
 * Property-only marker; its constructor sets IsFixedReadOnly true, the same field name
 * FixedReadOnlyAttribute uses, though the two are distinct types.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SetToFixedReadOnlyIfNotMasterObjectAttribute : Attribute
    {
        public bool IsFixedReadOnly;

        public SetToFixedReadOnlyIfNotMasterObjectAttribute(string propertyName)
        {
            IsFixedReadOnly = true;
        }
    }
}
