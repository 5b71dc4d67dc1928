using System;
using System.ComponentModel;

namespace Dorrerix.SpsVisu.Ui.Localize
{
    /// <summary>
    /// AllowMultiple is false, so a member can carry at most one localized display name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event, AllowMultiple = false)]
    public class LocalizedDisplayNameAttributes : DisplayNameAttribute
    {
        private string _key;
        private string _culture;
        private bool _isInitialized;

    }
}
