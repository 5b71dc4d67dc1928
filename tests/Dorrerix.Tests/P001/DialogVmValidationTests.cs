/*
 * Checks that an error added to the serial-number dialog view model shows in ErrorExists and
 * NoValidationErrors, and is gone once the same error is removed.
 */
using LicensingTestApp;
using Xunit;

namespace Dorrerix.Tests
{
    public class DialogVmValidationTests
    {
        [Fact]
        public void ErrorsOfADialogVmBlockItsOkUntilRemoved()
        {
            var vm = new SerNrInputDlgVm();
            Assert.False(vm.ErrorExists());
            vm.AddError(nameof(vm.SerialNumber), "too short");
            Assert.True(vm.ErrorExists());
            Assert.False(vm.NoValidationErrors);
            vm.RemoveError(nameof(vm.SerialNumber), "too short");
            Assert.False(vm.ErrorExists());
        }
    }
}
