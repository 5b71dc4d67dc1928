using System.Xml.Serialization;

namespace Dorrerix.Grafcet.View.Model
{

    /// <summary>
    /// Contains information of the corresponding GrafcetCollection
    /// the order is the same as in the GrafcetCollection if the file opened
    /// completly
    /// </summary>
    public class GrafcetItemCollectionHelper
    {
        public string Title { get; set; }

        /// <summary>
        /// Not stored; recomputed whenever the file is read.
        /// </summary>
        [XmlIgnore]
        public bool HasErrors { get; set; }   //used if the crc is invalid
    }
}
