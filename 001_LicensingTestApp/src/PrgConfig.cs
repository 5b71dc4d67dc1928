/*
 * Holds a licence file name and a serial key as settable properties.
 */
namespace LicensingTestApp
{
    public class PrgConfig
    {
        private string _softwareName;

        private string _licenseFileName;

        public string LicenseFileName { get; set; }

        public string SerialKey { get; set; }
    }
}
