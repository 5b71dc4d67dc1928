/*
 * Marks a property; NotVisibleBecausObjectIsLabelObj is true after construction unless a named
 * argument sets it false.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class NotVisibleIfLabelObjectAttribute : Attribute
    {
        public bool NotVisibleBecausObjectIsLabelObj;

        public NotVisibleIfLabelObjectAttribute(string propertyName)
        {
            NotVisibleBecausObjectIsLabelObj = true;
        }
    }
}
