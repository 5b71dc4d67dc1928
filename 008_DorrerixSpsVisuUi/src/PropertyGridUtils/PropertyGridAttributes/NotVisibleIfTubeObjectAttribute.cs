/*
 * Property-only marker; its constructor sets NotVisibleBecausObjectIsTubeObj true, and it can be
 * applied at most once per property.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class NotVisibleIfTubeObjectAttribute : Attribute
    {
        public bool NotVisibleBecausObjectIsTubeObj;

        public NotVisibleIfTubeObjectAttribute(string propertyName)
        {
            NotVisibleBecausObjectIsTubeObj = true;
        }
    }
}
