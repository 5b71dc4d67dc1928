/*
 * Checks the serial-number rules against a licence manager that cannot reach its cloud server. A
 * blank serial gets no answer, and a typed serial and a deactivation are both refused with a
 * message. IsSerialValid holds only for a typed serial that matches a confirmed entry that exists,
 * is unlocked and has no error.
 */
using Dorrerix.Licensing;
using LicensingTestApp;
using Xunit;

namespace Dorrerix.Tests
{
    public class SerialNumberRulesTests
    {
        [Fact]
        public void TypedSerialIsRefusedByTheAbsentServerAndStaysInvalid()
        {
            var manager = new DorrerixLicenseManagerV2(new MySqlPhpCloudLicense("Test"), "Test");
            // A blank serial (" ") yields null and leaves LicenseError at NoError, while a typed
            // serial sets CantConnectLicenseServer.
            Assert.Null(SerialNumberRules.AskLicenseServer(manager, " "));
            Assert.Equal(LicenseError.NoError, manager.SerNrInfo.LicenseError);

            string message = SerialNumberRules.AskLicenseServer(manager, "ABCD-1234");
            Assert.StartsWith("Serial number refused: The cloud licence server is not available", message);
            Assert.Equal(LicenseError.CantConnectLicenseServer, manager.SerNrInfo.LicenseError);
            // Both button rules require a valid serial.
            Assert.False(SerialNumberRules.IsSerialValid("ABCD-1234", manager.SerNrInfo));
        }

        [Fact]
        public void DeactivationIsRefusedWhileTheServerIsAbsent()
        {
            var manager = new DorrerixLicenseManagerV2(new MySqlPhpCloudLicense("Test"), "Test");
            Assert.False(SerialNumberRules.DeactivateThisMachine(manager, out string message));
            Assert.StartsWith("Deactivation refused: The cloud licence server is not available", message);
        }

        /// <summary>
        /// Each row breaks one condition of the valid case: an empty confirmed serial, SerNrExists
        /// false, IsLocked true, an expired licence, or a typed serial that differs. Every row
        /// therefore expects false, and a null info is false too.
        /// </summary>
        [Theory]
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
