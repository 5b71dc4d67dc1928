/*
 * Serializable observable list of LocItem entries, so bound views see additions and removals.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.IO.Compression;
using System.Xml.Schema;

namespace LicensingTestApp.Language
{
    [Serializable]
    public class LocItemCollection : ObservableCollection<LocItem>
    {
    }
}
