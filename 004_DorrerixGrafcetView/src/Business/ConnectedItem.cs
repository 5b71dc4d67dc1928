/*
 * Holds a grafcet item together with a Position value, both as plain settable properties with no
 * checks.
 */
using Dorrerix.Grafcet.View.Model;

namespace Dorrerix.Grafcet.View.Business;

public class ConnectedItem
    {
        #region details

        GrafcetItemProperties _item;
        Position _position;

        #endregion

        public GrafcetItemProperties Item { get; set; }
        public Position ConnectedPosition { get; set; }
    }
