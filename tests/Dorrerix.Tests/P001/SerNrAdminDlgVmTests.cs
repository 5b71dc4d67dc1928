/*
 * Tests the serial-number admin dialog view model. It covers adding blocked machines with
 * trimming, duplicate detection and a filtered list, and toggling the selection of every cloud
 * activation. It also checks how writing passwords and deleting activations fail when the cloud
 * licence manager refuses.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Dorrerix.Licensing;
using LicensingTestApp;
using Xunit;

namespace Dorrerix.Tests
{
    public class SerNrAdminDlgVmTests
    {
        /// <summary>
        /// Builds a licence manager whose cloud calls fail, so the cloud-dependent buttons can be
        /// checked for how they handle errors.
        /// </summary>
        private static DorrerixLicenseManagerV2 RefusingManager()
        {
            return new DorrerixLicenseManagerV2(new MySqlPhpCloudLicense("Test"), "Test");
        }

        [Fact]
        public void AddMachine_AddsOnceAndShowsTheFilteredList()
        {
            // The name is padded with spaces and the filter "pc" differs in case from it, so the
            // asserts show the entry trimmed to "PC-17" and matched by the filter regardless of
            // case.
            var vm = new SerNrAdminDlgVm { NewMachine = " PC-17 ", FilterBlockedMachine = "pc" };
            vm.AddMachineButton();
            Assert.Equal(new[] { "PC-17" }, vm.BlockedMachines);
            Assert.Equal(new[] { "PC-17" }, vm.BlockedMachinesListView);
            Assert.True(vm.BlockedMachinesNotSaved);
            Assert.Equal("", vm.NewMachine);

            // "pc-17" differs from the stored entry only in case, so it counts as a duplicate: the
            // hint shows and the list keeps one machine.
            vm.NewMachine = "pc-17";
            vm.AddMachineButton();
            Assert.True(vm.ShowAlreadyExistsHint);
            Assert.Single(vm.BlockedMachines);

            // "Laptop" is added to BlockedMachines, but the filtered view still shows only "PC-17"
            // because "Laptop" does not contain "pc".
            vm.NewMachine = "Laptop";
            vm.AddMachineButton();
            Assert.Equal(2, vm.BlockedMachines.Count);
            Assert.Equal(new[] { "PC-17" }, vm.BlockedMachinesListView);
        }

        [Fact]
        public void SelectAllMachines_TogglesTheCheckOfEveryActivation()
        {
            var vm = new SerNrAdminDlgVm
            {
                CloudActivationList = new ObservableCollection<CloudActivation> { new CloudActivation(), new CloudActivation() }
            };
            vm.SelectAllMachinesButton();
            // IsSelected holds a string, so it is compared with "True" and "False"; a second press
            // flips every activation back.
            Assert.All(vm.CloudActivationList, a => Assert.Equal("True", a.IsSelected));
            vm.SelectAllMachinesButton();
            Assert.All(vm.CloudActivationList, a => Assert.Equal("False", a.IsSelected));
        }

        [Theory]
        [InlineData("new", "other")]   // copies differ: nothing is written
        [InlineData("new", "new")]     // the cloud refuses
        public async Task WritePasswords_FailsWithoutTheCloud(string password, string copy)
        {
            var vm = new SerNrAdminDlgVm
            {
                NewAdminPassword = password,
                NewAdminPasswordCopy = copy,
                CloudLicenseManager = RefusingManager()
            };
            await vm.WritePasswordsButton();
            Assert.True(vm.ShowErrorIconWritePassword);
            Assert.False(vm.ShowSuccessIconWritePassword);
        }

        [Fact]
        public void DeleteCloudActivations_ThrowsWhenTheCloudRefuses()
        {
            var activation = new CloudActivation { Id = 4 };
            var vm = new SerNrAdminDlgVm
            {
                CloudLicenseManager = RefusingManager(),
                CloudActivationList = new ObservableCollection<CloudActivation> { activation },
                SelectedCloudActivation = activation
            };
            Assert.ThrowsAny<System.Exception>(() => vm.DeleteCloudActivationsButton());
            Assert.Single(vm.CloudActivationList);
        }
    }
}
