/*
 * One entry of the version history: a version string with its ChangesDe and ChangesEn texts, plus
 * an IsExpanded flag that is left out of XML. The three text setters compare before they assign,
 * so setting an equal string is a no-op.
 */
namespace Dorrerix.Grafcet.View.Dialogs
{
    using System;
    using System.Xml.Serialization;

    using Dorrerix.Grafcet.View.Mvvm;

    [Serializable]
    public class VersionHistoryItem : GrafcetModelBase
    {
        #region Public Properties

        #region IsExpanded

        private bool _isExpanded;

        /// <summary>
        ///   IsExpanded is not serializeable
        /// </summary>
        [XmlIgnore]
        public bool IsExpanded { get; set; }

        #endregion

        #region Version

        private string _version;

        public string Version
        {
            get { return this._version; }
            set
            {
                // String != compares by value, so assigning "1.2" when the field already holds
                // "1.2" skips the store. Null and the empty string count as different values here.
                if (this._version != value)
                {
                    this._version = value;
                }
            }
        }

        #endregion

        #region ChangesDe

        private string _changesDe;

        public string ChangesDe
        {
            get { return this._changesDe; }
            set
            {
                // Same guard as Version; the German and English texts are independent fields, so
                // setting one never touches the other.
                if (this._changesDe != value)
                {
                    this._changesDe = value;
                }
            }
        }

        #endregion

        #region ChangesEn

        private string _changesEn;

        public string ChangesEn
        {
            get { return this._changesEn; }
            set
            {
                if (this._changesEn != value)
                {
                    this._changesEn = value;
                }
            }
        }

        #endregion

        #endregion
    }
}
