/*
 * Property-only marker; its constructor sets NotVisibleBecausObjectIsLampObj true, and it can be
 * applied at most once per property.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class NotVisibleIfLampObjectAttribute : Attribute
    {
        public bool NotVisibleBecausObjectIsLampObj;

        public NotVisibleIfLampObjectAttribute(string propertyName)
        {
            NotVisibleBecausObjectIsLampObj = true;
        }
    }
}
