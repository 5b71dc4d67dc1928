/*
 * Marks a property; NotVisibleBecausObjectIsFrameObj is true after construction unless a named
 * argument in the usage overrides it.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class NotVisibleIfFrameObjectAttribute : Attribute
    {
        public bool NotVisibleBecausObjectIsFrameObj;

        public NotVisibleIfFrameObjectAttribute(string propertyName)
        {
            NotVisibleBecausObjectIsFrameObj = true;
        }
    }
}
