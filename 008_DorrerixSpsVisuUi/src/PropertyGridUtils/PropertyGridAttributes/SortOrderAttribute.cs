/*
 * Gives a property a numeric sort Priority that is fixed at construction; Default is one shared
 * instance with priority 999.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SortOrderAttribute : Attribute
    {
        public static readonly SortOrderAttribute Default = new SortOrderAttribute(999);
        public int Priority { get; private set; }

        public SortOrderAttribute(int priority)
        {
            Priority = priority;
        }
    }

}
