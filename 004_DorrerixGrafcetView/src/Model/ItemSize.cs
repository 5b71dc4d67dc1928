using System;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Grafcet.View.Mvvm;

using System.Xml.Serialization;

namespace Dorrerix.Grafcet.View.Model
{
    /// <summary>
    /// initial size of grafcetitem 
    /// </summary>
    [Serializable]
    public class ItemSize : GrafcetModelBase
    {
        #region === region [private parts] ===
        /// <summary>
        /// The properties below are auto properties, so these fields are never used.
        /// </summary>
        private double _x;

        private double _y;

        private double _w;

        private double _h;
        #endregion

        #region ============ [public parts ------ field ]
        /// <summary>
        /// gets or sets the x
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// gets or sets the y
        /// </summary>
        public double Y { get; set; }

        /// <summary>
        /// gets or sets the w
        /// </summary>
        public double W { get; set; }

        /// <summary>
        /// gets or sets the h
        /// </summary>
        public double H { get; set; }
        #endregion
    }

}
