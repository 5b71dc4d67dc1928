/*
 * Property-only marker; its constructor sets NotVisibleBecausObjectIsConvBelt true, and it can be
 * applied at most once per property.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class NotVisibleIfConvBeltAttribute : Attribute
    {
        public bool NotVisibleBecausObjectIsConvBelt;

        public NotVisibleIfConvBeltAttribute(string propertyName)
        {
            NotVisibleBecausObjectIsConvBelt = true;
        }
    }
}
