using Dorrerix.Licensing;
using LicensingTestApp;
using Xunit;

namespace Dorrerix.Tests
{
    public class SerialNumberRulesTests
    {
        [Fact]
        public void NoSerialIsValidWhileTheLicenceServerRefuses()
        {
            var manager = new DorrerixLicenseManagerV2(new MySqlPhpCloudLicense("Test"), "Test");
            manager.CreateCloudLicenseFile("ABCD-1234", "", out _, out _, out _);
            Assert.False(SerialNumberRules.IsSerialValid("ABCD-1234", manager.SerNrInfo));
        }

        [Theory]
        [InlineData("ABCD-1234", true, false, LicenseError.NoError, "abcd-1234 ", true)]
        [InlineData("", true, false, LicenseError.NoError, "", false)]
        [InlineData("ABCD-1234", false, false, LicenseError.NoError, "ABCD-1234", false)]
        [InlineData("ABCD-1234", true, true, LicenseError.NoError, "ABCD-1234", false)]
        [InlineData("ABCD-1234", true, false, LicenseError.LicenseIsExpired, "ABCD-1234", false)]
        [InlineData("ABCD-1234", true, false, LicenseError.NoError, "ABCD-9999", false)]
        public void SerialIsValidOnlyAsConfirmed(string confirmed, bool exists, bool locked, LicenseError error, string typed, bool valid)
        {
            var info = new SerNrInfo { SerNr = confirmed, SerNrExists = exists, IsLocked = locked, LicenseError = error };
            Assert.Equal(valid, SerialNumberRules.IsSerialValid(typed, info));
            Assert.False(SerialNumberRules.IsSerialValid(typed, null));
        }
    }
}
