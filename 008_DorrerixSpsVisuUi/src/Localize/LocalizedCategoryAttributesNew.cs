/*
 * Category attribute, at most one per class, method, property or event, that keeps a localization
 * key in LocalizedKey beside private fields for an initialized flag and a display name.
 */
using System.ComponentModel;
using System;

namespace Dorrerix.SpsVisu.Ui.Localize
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = false)]
    public class LocalizedCategoryAttributesNew : CategoryAttribute
    {
        private bool _isInitialized;
        public string LocalizedKey { get; set; }
        private string _toDisplayName;

    }
}
