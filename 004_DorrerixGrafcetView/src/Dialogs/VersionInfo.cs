/*
 * Holds version data for XML: the newest version and the subscription date attached to it, the
 * history as a VersionHistoryItemCollection, and lists of available, skipped and pending version
 * strings. The two hand-written setters store a value only when it differs from the current one.
 * The remaining properties are auto-properties whose collections stay null until assigned.
 */
namespace Dorrerix.Grafcet.View.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    using Dorrerix.Grafcet.View.Mvvm;

    [Serializable]
    public class VersionInfo : GrafcetModelBase
    {
        #region Fields

        private string _newestVersion;

        private VersionHistoryItemCollection _history;

        private DateTime _newestVersionSubscriptionDate;

        private List<string> _availableVersions;
        private List<string> _skippedVersions;
        private List<string> _pendingVersions;

        #endregion


        #region Public Properties
        #region NewestVersion

        public string NewestVersion
        {
            get
            {
                return this._newestVersion;
            }
            set
            {
                // String comparison is by value, so reassigning an equal version string leaves the
                // field untouched.
                if (value != this._newestVersion)
                {
                    this._newestVersion = value;
                }
            }
        }

        #endregion

        #region NewestVersionSubscriptionDate

        public DateTime NewestVersionSubscriptionDate
        {
            get
            {
                return this._newestVersionSubscriptionDate;
            }
            set
            {
                // DateTime != compares only Ticks and ignores Kind. Assigning the same instant
                // marked Utc over one marked Local is therefore skipped, and the old Kind stays.
                if (value != this._newestVersionSubscriptionDate)
                {
                    this._newestVersionSubscriptionDate = value;
                }
            }
        }

        #endregion

        #region History
        public VersionHistoryItemCollection History { get; set; }
        #endregion

        /// <summary>
        /// XmlSerializer writes each List&lt;string&gt; as repeated string elements. A list left
        /// null is omitted from the output.
        /// </summary>
        public List<string> AvailableVersions { get; set; }

        public List<string> SkippedVersions { get; set; }

        public List<string> PendingVersions { get; set; }

        #endregion
    }
}
