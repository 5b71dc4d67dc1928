/*
 * Each test points the static SpsVisuAppGlobalData.HostPath at a new temporary folder holding a
 * server.lic with the given lines. It then asks LicenseHelper whether the file counts as available
 * and which server and port it names.
 */
using System.IO;
using Dorrerix.SpsVisu.Ui;
using Xunit;

namespace Dorrerix.Tests
{
    /// <summary>
    /// Local licence-server detection from server.lic in the host path.
    /// </summary>
    public class ObjLicenseHelperTests
    {
        private static string HostPathWithServerLic(string content)
        {
            // A random folder name per call keeps one case from reading another case's server.lic.
            string dir = Path.Combine(Path.GetTempPath(), "obj-serverlic-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "server.lic"), content);
            return dir;
        }

        [Fact]
        public void ServerLicGivesServerAndPort()
        {
            SpsVisuAppGlobalData.HostPath = HostPathWithServerLic("Server=LicHost\nport=7800\n");

            Assert.True(LicenseHelper.ServerLicFileAvailable());
            Assert.True(LicenseHelper.GetServerLicContent(out string ip, out string port));
            // Key names match regardless of case, and the server value comes back lowercased:
            // "LicHost" is read as "lichost".
            Assert.Equal("lichost", ip);
            Assert.Equal("7800", port);
        }

        [Fact]
        public void ServerLicRules()
        {
            SpsVisuAppGlobalData.HostPath = HostPathWithServerLic("ENABLE=0\nserver=lichost\n");
            // ENABLE=0 turns the file off even though a server line is present.
            Assert.False(LicenseHelper.ServerLicFileAvailable());

            SpsVisuAppGlobalData.HostPath = HostPathWithServerLic("port=1\n");
            // Without a server line the read fails, even when a port is given.
            Assert.False(LicenseHelper.GetServerLicContent(out string ip, out string port));

            SpsVisuAppGlobalData.HostPath = HostPathWithServerLic("server=lichost\n");
            Assert.True(LicenseHelper.GetServerLicContent(out ip, out port));
            // A missing port line falls back to 7777.
            Assert.Equal("7777", port);
        }

        [Fact]
        public void CommandLineWithoutCloudFlagCreatesNoLicenceFile()
        {
            LicenseHelper.ProcessCommandlineArgs(new[] { "SERNR=AB12" }, out bool created);
            Assert.False(created);
        }
    }
}
