/*
 * Marks a property; after construction NotVisibleBecausObjectIsButton is true unless a named
 * argument sets it false.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class NotVisibleIfButtonAttribute : Attribute
    {
        public bool NotVisibleBecausObjectIsButton;

        public NotVisibleIfButtonAttribute(string propertyName)
        {
            NotVisibleBecausObjectIsButton = true;
        }
    }
}
