/*
 * Property-only marker whose constructor sets NotVisibleBecausObjectIsSliderObj true;
 * AllowMultiple defaults to false, so one use per property.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class NotVisibleIfSliderObjectAttribute : Attribute
    {
        public bool NotVisibleBecausObjectIsSliderObj;

        public NotVisibleIfSliderObjectAttribute(string propertyName)
        {
            NotVisibleBecausObjectIsSliderObj = true;
        }
    }
}
