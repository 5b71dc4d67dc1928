using System;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes
{
    /// <summary>
    /// AllowMultiple is true, so one class can carry several of these, each naming a category with
    /// its own priority.
    /// </summary>
    [AttributeUsage(validOn: AttributeTargets.Class, AllowMultiple = true)]
    public class LocalizedCategorySortOrderAttribute : Dorrerix.SpsVisu.Ui.Localize.LocalizedCategoryAttributes
    {
        private string _categoryName;
        public string CategoryName { get { return _categoryName; } private set { _categoryName = value; } }

        private int _priority;
        public int Priority { get { return _priority; } private set { _priority = value; } }

        public LocalizedCategorySortOrderAttribute(string categoryName, int priority) : base(categoryName)
        {
            CategoryName = categoryName;
            Priority = priority;
        }

        /// <summary>
        /// One identity per instance, so the several orders of one class are not merged into one when
        /// they are read through the TypeDescriptor.
        /// </summary>
        public override object TypeId => this;
    }
}
