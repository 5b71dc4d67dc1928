/*
 * Property-only marker whose constructor sets IsFixedNotVisible true; AllowMultiple defaults to
 * false, so a property takes it only once.
 */
using System;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class FixedNotVisibleIfNotDeveloperMode : Attribute
    {
        public bool IsFixedNotVisible;

        public FixedNotVisibleIfNotDeveloperMode(string propertyName)
        {
            IsFixedNotVisible = true;
        }
    }
}
