using System;

namespace Dorrerix.Grafcet.View.Device.Connectors
{
    /// <summary>
    /// Beim arbeiten mit einem Grafcet Studio Device auftrende Exception
    /// </summary>
    public class GrafcetDeviceException : Exception
    {
        /// <summary>
        /// Category of the failure. ErrorCode and AdditionalInformations add detail to it.
        /// </summary>
        public GrafcetDeviceExeptionType GrafcetDeviceExeptionType { get; set; }

        /// <summary>
        /// The connector that was in use when the error occurred. It is null unless someone sets
        /// it.
        /// </summary>
        public IGrafcetDeviceConnector Driver { get; set; }

        /// <summary>
        /// Zusätzliche Informationen als Freitext
        /// </summary>
        public string AdditionalInformations { get; set; }


        public int ErrorCode { get; set; }
    }
}
