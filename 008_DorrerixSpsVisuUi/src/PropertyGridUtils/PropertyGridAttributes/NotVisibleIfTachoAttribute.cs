/*
 * Marks a property; NotVisibleBecausObjectIsTacho is true after construction unless a named
 * argument sets it false.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class NotVisibleIfTachoAttribute : Attribute
    {
        public bool NotVisibleBecausObjectIsTacho;

        public NotVisibleIfTachoAttribute(string propertyName)
        {
            NotVisibleBecausObjectIsTacho = true;
        }
    }
}
