/*
 * Serializable localization entry that pairs a lookup Key with its translated String and a
 * Comment, built on DorrerixModelBase.
 */
using System;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using LicensingTestApp.Utils2;
using Dorrerix.Mvvm;

namespace LicensingTestApp.Language
{
    [Serializable]
    public class LocItem : DorrerixModelBase
    {
        #region Properties


        public string Key { get; set; }
        public string Comment { get; set; }
        public string String { get; set; }

        #endregion
    }
}
