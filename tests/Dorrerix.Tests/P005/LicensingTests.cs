/*
 * Covers the licence manager when the cloud does not confirm a licence: no licence file is left,
 * an error code is set, and notifications escalate over repeated failed checks. Further tests
 * cover XML round trips of licence and proxy data, proxy selection in the web client, and a client
 * PC failing to reach a licence server. Each manager gets its own temporary file path and a list
 * that records the type of every notification it raises.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using Dorrerix.Licensing;
using Dorrerix.Licensing.Server2017;
using Dorrerix.Utils;
using Xunit;

namespace Dorrerix.Tests
{
    public class LicensingTests
    {
        private static DorrerixLicenseManagerV2 NewManager(out List<DorrerixLicenseNotifyType> notices)
        {
            var manager = new DorrerixLicenseManagerV2(new MySqlPhpCloudLicense("TestSoftware"), "TestSoftware");
            // A fresh GUID in the temp folder keeps tests from reading each other's licence file.
            manager.PathOfCreatedLicenseFile = Path.Combine(Path.GetTempPath(), "lic-" + Guid.NewGuid() + ".xml");
            var list = new List<DorrerixLicenseNotifyType>();
            manager.OnDorrerixLicenseNotifyEvent += (s, e) => list.Add(e.Type);
            // The list is handed out through the out parameter so a test can inspect notifications
            // after calling the manager.
            notices = list;
            return manager;
        }

        [Fact]
        public void CreateCloudLicenseFile_CloudRefuses_NoFileAndNothingValid()
        {
            var manager = NewManager(out _);
            // When the cloud does not accept the serial number, all three out flags stay false, no
            // licence file is written and the error records a failed cloud read.
            manager.CreateCloudLicenseFile("PLCL-1234", "", out bool serNrValid, out bool modCodeValid, out bool central);

            Assert.False(serNrValid || modCodeValid || central);
            Assert.False(manager.IsCloudLicenseFileExist());
            Assert.Equal(LicenseError.ErrorReadingFromCloud, manager.SerNrInfo.LicenseError);
        }

        [Fact]
        public void GetCloudAccessData_WithoutFile_False()
        {
            var manager = NewManager(out var notices);
            // Without a licence file the call returns false with a zero count, names the missing
            // file as the error and raises no notification.
            Assert.False(manager.GetCloudAccessData(out ulong count, out _, out _));
            Assert.Equal(0UL, count);
            Assert.Equal(LicenseError.LicenseFileNotFound, manager.SerNrInfo.LicenseError);
            Assert.Empty(notices);
        }

        [Fact]
        public void GetCloudAccessData_FilePresentButCloudRefuses_False()
        {
            var manager = NewManager(out var notices);
            // A minimal licence file is written first so the call gets past the file check and
            // fails only when reaching the licence server.
            Assert.True(Serialize.WriteXmlFileFromObject(manager.PathOfCreatedLicenseFile, new CloudLicenseData { SerNrId = 7, SerNr4 = "PLCL-1234" }, out _));
            try
            {
                Assert.False(manager.GetCloudAccessData(out _, out _, out bool expired));
                Assert.False(expired);
                Assert.Equal(LicenseError.CantConnectLicenseServer, manager.SerNrInfo.LicenseError);
                // That failure reports expired as false and raises exactly one
                // no-internet-at-start notice.
                Assert.Equal(new[] { DorrerixLicenseNotifyType.CloudLicenseNoInternetAtStart }, notices);
            }
            finally
            {
                // The file is removed even when an assertion fails, since nothing else deletes its
                // unique path.
                File.Delete(manager.PathOfCreatedLicenseFile);
            }
        }

        [Fact]
        public void CheckCloudLicense_FailedChecksEscalateToCloseApp()
        {
            var manager = NewManager(out var notices);
            // Four failed checks in a row: the first gives an info notice, the second a warning,
            // and from the third on each check asks to close the application.
            for (int i = 0; i < 4; i++)
                manager.CheckCloudLicense();

            Assert.Equal(new[]
            {
                DorrerixLicenseNotifyType.CloudLicenseInternetConnectionLostInfo,
                DorrerixLicenseNotifyType.CloudLicenseInternetConnectionLostWarning,
                DorrerixLicenseNotifyType.CloudLicenseInternetConnectionLostErrorCloseApp,
                DorrerixLicenseNotifyType.CloudLicenseInternetConnectionLostErrorCloseApp
            }, notices);
        }

        [Fact]
        public void SerNrInfoAndProxyProperties_XmlRoundTrip()
        {
            var info = new SerNrInfo
            {
                SerNr = "PLCL-1", Id = 5, InstanceId = Guid.NewGuid(), MySqlIdLiveUser = 9,
                LicenseError = LicenseError.IsLocked,
                SubLicenses = new List<SubLicense> { new SubLicense { Name = "Fluid", IsActivatedOnThisPC = true } }
            };
            var back = Serialize.XmlDeserializeFromString<SerNrInfo>(Serialize.XmlSerializeToString(info));
            // The identifying fields survive the round trip, but LicenseError comes back as
            // NoError although IsLocked was set, so the error state is not restored from XML.
            Assert.Equal((info.SerNr, info.Id, info.InstanceId, info.MySqlIdLiveUser), (back.SerNr, back.Id, back.InstanceId, back.MySqlIdLiveUser));
            Assert.True(back.SubLicenses[0].IsActivatedOnThisPC);
            Assert.Equal(LicenseError.NoError, back.LicenseError);

            var proxy = new ProxyProperties { ProxyAddress = "proxy.invalid", ProxyPort = 8080, ProxyUser = "u", ProxyDataEnabled = true };
            var proxyBack = Serialize.XmlDeserializeFromString<ProxyProperties>(Serialize.XmlSerializeToString(proxy));
            Assert.Equal((proxy.ProxyAddress, proxy.ProxyPort, proxy.ProxyUser, true), (proxyBack.ProxyAddress, proxyBack.ProxyPort, proxyBack.ProxyUser, proxyBack.ProxyDataEnabled));
        }

        /// <summary>
        /// A proxy is built only when it is enabled, has a non-empty address and a non-zero port;
        /// lacking any one of these leaves the private webProxy field null.
        /// </summary>
        [Theory]
        [InlineData(true, "proxy.invalid", 8080, true)]
        [InlineData(false, "proxy.invalid", 8080, false)]
        [InlineData(true, "", 8080, false)]
        [InlineData(true, "proxy.invalid", 0, false)]
        public void MyWebClient_UsesProxyOnlyWhenEnabledWithAddressAndPort(bool enabled, string address, int port, bool expected)
        {
            using var client = new MyWebClient(new ProxyProperties { ProxyDataEnabled = enabled, ProxyAddress = address, ProxyPort = port });
            var webProxy = (WebProxy)typeof(MyWebClient).GetField("webProxy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(client);
            Assert.Equal(expected, webProxy != null);
        }

        [Theory]
        [InlineData(true, "PLCL-1 (Trial)")]
        [InlineData(false, "PLCL-1")]
        public void GetSerialNumberWithType_NamesTrial(bool isTrial, string expected)
        {
            // A trial serial number gets the suffix (Trial) after a space.
            Assert.Equal(expected, new SerNrInfo { SerNr = "PLCL-1", IsTrialSerNr = isTrial }.GetSerialNumberWithType);
        }

        [Fact]
        public void LicenseForClientPc_ConnectionRefused_ReportsNoConnection()
        {
            // The .invalid host name cannot resolve, so the connection attempt fails, marks the
            // connection as lost and raises one event.
            using var client = new LicenseForClientPc();
            var events = new List<ClientEventEnum>();
            client.OnNewClientEvent += (s, e) => events.Add(e);

            Assert.False(client.ConnectToServer("licence-server.invalid", "7777"));
            Assert.True(client.ConnectionLostWithServer);
            Assert.Equal(new[] { ClientEventEnum.NoConnectionToServer }, events);
        }
    }
}
