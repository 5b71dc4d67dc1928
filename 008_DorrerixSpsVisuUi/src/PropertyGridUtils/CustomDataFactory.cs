/*
 * Descriptor factory subclass holding two string-to-int maps for category and property order; with
 * the default comparer, keys match case-sensitively.
 */
using ActiproSoftware.Windows.Controls.Grids.PropertyData;
using System.Collections.Generic;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils
{
    public class CustomDataFactory : TypeDescriptorFactory
    {
        private Dictionary<string, int> _categoryOrders;
        private Dictionary<string, int> _propertyOrders;
    }
}
