/*
 * Serializable data types: a list of entries, each holding a key and two strings, plus a separate
 * record that adds a third string.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dorrerix.Utils
{
    [Serializable]
    public class LocItemAllLanuagesCollection : List<LocItemAllLanuages>
    {
    }

    [Serializable]
    public class NewLanguage
    {
        public string Key { set; get; }
        public string StringDe { set; get; }
        public string StringEn { set; get; }
        /// <summary>
        /// This type is not used by LocItemAllLanuagesCollection.
        /// </summary>
        public string StringNew { set; get; }
    }
    [Serializable]
    public class LocItemAllLanuages
    {
        public string Key { get; set; }
        public string StringDe { get; set; }
        public string StringEn { get; set; }
    }
}
