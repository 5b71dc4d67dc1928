/*
 * Property-only marker whose constructor sets NotVisibleBecausObjectIsGraphicButton true;
 * AllowMultiple defaults to false, so one use per property.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class NotVisibleIfGraphicButtonAttribute : Attribute
    {
        public bool NotVisibleBecausObjectIsGraphicButton;

        public NotVisibleIfGraphicButtonAttribute(string propertyName)
        {
            NotVisibleBecausObjectIsGraphicButton = true;
        }
    }
}
