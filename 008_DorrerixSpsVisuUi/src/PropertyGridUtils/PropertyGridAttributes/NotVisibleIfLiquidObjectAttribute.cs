/*
 * Marks a property; NotVisibleBecausObjectIsLiquidObj is true after construction unless a named
 * argument in the usage overrides it.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class NotVisibleIfLiquidObjectAttribute : Attribute
    {
        public bool NotVisibleBecausObjectIsLiquidObj;

        public NotVisibleIfLiquidObjectAttribute(string propertyName)
        {
            NotVisibleBecausObjectIsLiquidObj = true;
        }
    }
}
