/*
 * Orders property grid items for the Actipro property grid by giving each one a numeric priority
 * and sorting ascending. The priority comes from a category accessor's SortPriority or from a
 * SortOrderAttribute on the property descriptor, and defaults to zero. Ties fall back to
 * SortImportance and then to display name. One shared comparer is created lazily and exposed
 * through Instance.
 */
using System;
using System.Collections;
using System.ComponentModel;
using ActiproSoftware.Windows.Controls.PropertyGrid.Primitives;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridPropertySortOrder
{
    public class SortOrderComparer : IComparer
    {
        private static SortOrderComparer _instance;

        /// <summary>
        /// Category accessors carry their own priority. Property accessors are read through their
        /// descriptor's SortOrderAttribute.
        /// </summary>
        private static Int32 GetSortOrder(Object obj)
        {
            if (obj is CustomSortCategoryDataAccessor)
            {
                return ((CustomSortCategoryDataAccessor)obj).SortPriority;
            }

            var descritorDataAccessorBase = obj as PropertyDescriptorDataAccessorBase;

            if (descritorDataAccessorBase == null
                && obj is MergedPropertyDataAccessor
                && ((MergedPropertyDataAccessor)obj).PropertyDataAccessors.Count > 0)
            {
                // For a merged accessor, only the first contained accessor's descriptor is
                // consulted, so its attribute decides the order of the whole merged row.
                descritorDataAccessorBase = ((MergedPropertyDataAccessor)obj).PropertyDataAccessors[0] as PropertyDescriptorDataAccessorBase;
            }

            if (descritorDataAccessorBase != null
                && descritorDataAccessorBase.PropertyDescriptor != null)
            {
                AttributeCollection attributes = descritorDataAccessorBase.PropertyDescriptor.Attributes;
                var attribute = attributes[typeof(SortOrderAttribute)] as SortOrderAttribute;

                if (null != attribute)
                {
                    return attribute.Priority;
                }
            }
            // Items without an attribute count as 0. Priorities -1, 0 and 5 therefore place an
            // attributed -1 item above unattributed ones and a 5 item below them.
            return 0;
        }

        #region IComparer Members
        public Int32 Compare(Object x, Object y)
        {
            var firstPriority = GetSortOrder(x);
            var secondPriority = GetSortOrder(y);

            if (firstPriority < secondPriority)
            {
                return -1;
            }

            if (firstPriority > secondPriority)
            {
                return 1;
            }
            // first sort order is the same; if they are both data accessors then order them by sort importance and name

            var dAccessor1 = x as IDataAccessor;
            var dAccessor2 = y as IDataAccessor;

            // If either item is not an IDataAccessor, equal priorities compare as equal.
            if (dAccessor1 != null && dAccessor2 != null)
            {
                Int32 ret = dAccessor1.SortImportance.CompareTo(dAccessor2.SortImportance);
                if (0 != ret)
                {
                    return ret;
                }

                // Return an alphabetical comparison if the sort priority and sort importance are equal
                var s1 = dAccessor1.DisplayName;
                var s2 = dAccessor2.DisplayName;

                // A null display name on either side also yields 0, leaving those items unordered
                // relative to each other.
                if (s1 != null && s2 != null)
                {
                    return s1.CompareTo(s2);
                }
            }
            return 0;
        }
        #endregion

        /// <summary>
        /// Built on first access and reused by every later caller.
        /// </summary>
        public static SortOrderComparer Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SortOrderComparer();
                }
                return _instance;
            }
        }
    }
}
