/*
 * Server-side IChatLocalLicenseServer implementation whose LicensePool property exposes a
 * DorrerixLicensePool.
 */
using Dorrerix.Licensing;
using Dorrerix.Licensing.Server2017;
using Zyan.Communication;
using LicenseManager.Shared;

namespace Dorrerix.Licensing.Server2017
{
    public partial class ChatLocalLicenseServer : IChatLocalLicenseServer
    {
        private DorrerixLicensePool _licensePool;

        public DorrerixLicensePool LicensePool { get; set; }
    }
}
