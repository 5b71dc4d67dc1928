using System;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes
{
    /// <summary>
    /// Hides the property when the object is a solid, distance or weld joint.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class NotVisibleIfSolidDistanceWeldJointAttribute : Attribute
    {
        public NotVisibleIfSolidDistanceWeldJointAttribute(string propertyName)
        {
        }
    }
}
