using Dorrerix.Licensing;
using LicensingTestApp.Utils2;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace LicensingTestApp
{
    /// <summary>
    /// Handlers behind the commands of the serial-number admin dialog. The lists of blocked machines,
    /// activations and users are edited locally; everything that reads or writes the cloud goes
    /// through the cloud connector of CloudLicenseManager.
    /// </summary>
    public partial class SerNrAdminDlgVm
    {
        /// <summary>
        /// Serial number the dialog administers: the one handed in, else the one of the licence manager.
        /// </summary>
        private SerNrInfo AdminSerNrInfo => SerNrInfo ?? CloudLicenseManager?.SerNrInfo;

        private ICloudConnector Cloud => CloudLicenseManager?.Cloud;

        /// <summary>
        /// Reads the serial number from the cloud and shows its additional password.
        /// </summary>
        public async Task ShowAdditionalPasswordMethod()
        {
            var cloud = Cloud;
            var info = AdminSerNrInfo;
            var result = cloud == null || info == null ? null : await Task.Run(() => cloud.CloudGetInfoAboutSerialNumber(info.SerNr));
            if (!IsCloudSuccess(result))
            {
                ReportCloudFailure(result);
                return;
            }
            AdditionalSerialNrPassword = (cloud.SerNrInfo ?? info).SerNrAdditionalPasswort;
            RaisePropertyChanged(nameof(AdditionalSerialNrPassword));
        }

        /// <summary>
        /// Deletes the selected activations (all checked ones, else the selected one) in the cloud.
        /// </summary>
        public void DeleteCloudActivationsButton()
        {
            var cloud = Cloud;
            var selected = SelectedCloudActivations();
            if (selected.Count == 0)
                return;
            if (cloud == null)
                throw new InvalidOperationException("No connection to the licence server.");
            foreach (var activation in selected)
            {
                var result = cloud.CloudDeleteActivation(activation.Id, CloudActivationList?.ToList() ?? new List<CloudActivation>());
                if (!IsCloudSuccess(result))
                    throw result?.Exception ?? new InvalidOperationException("The licence server refused to delete the activation.");
                CloudActivationList?.Remove(activation);
            }
            FilterCloudActivations();
        }

        /// <summary>
        /// Reads all activations of the serial number from the cloud.
        /// </summary>
        public void RefreshCloudActivationsButton()
        {
            var cloud = Cloud;
            var info = AdminSerNrInfo;
            List<CloudActivation> activations = null;
            var result = cloud == null || info == null ? null : cloud.CloudGetAllActivation(info.Id, out activations, info.SystemFingerPrint);
            if (!IsCloudSuccess(result))
            {
                ReportCloudFailure(result);
                return;
            }
            CloudActivationList = new ObservableCollection<CloudActivation>(activations ?? new List<CloudActivation>());
            NumberOfLicenses = info.NumberOfLicenses;
            RaisePropertyChanged(nameof(CloudActivationList));
            RaisePropertyChanged(nameof(NumberOfLicenses));
            FilterCloudActivations();
        }

        /// <summary>
        /// Adds NewMachine to the local list of blocked machines, unless it is there already.
        /// </summary>
        public void AddMachineButton()
        {
            var machine = NewMachine?.Trim();
            if (string.IsNullOrEmpty(machine))
                return;
            BlockedMachines ??= new List<string>();
            ShowAlreadyExistsHint = BlockedMachines.Contains(machine, StringComparer.OrdinalIgnoreCase);
            RaisePropertyChanged(nameof(ShowAlreadyExistsHint));
            if (ShowAlreadyExistsHint)
                return;
            BlockedMachines.Add(machine);
            NewMachine = string.Empty;
            RaisePropertyChanged(nameof(NewMachine));
            SetBlockedMachinesNotSaved(true);
            FilterBlockedMachines();
        }

        /// <summary>
        /// Removes the machines selected in the list box from the local list of blocked machines.
        /// </summary>
        public void DeleteSelectedMachinesButton()
        {
            if (BlockedMachines == null)
                return;
            var selected = SelectedListBoxItems().OfType<string>().ToList();
            if (BlockedMachines.RemoveAll(selected.Contains) == 0)
                return;
            SetBlockedMachinesNotSaved(true);
            FilterBlockedMachines();
        }

        /// <summary>
        /// Reads the blocked machines of the serial number from the cloud.
        /// </summary>
        public void GetMachinesFromServerButton()
        {
            var cloud = Cloud;
            var info = AdminSerNrInfo;
            List<BlockedUser> blocked = null;
            var result = cloud == null || info == null ? null : cloud.CloudGetAllBlockedUser(info.Id, out blocked);
            if (!IsCloudSuccess(result))
            {
                ReportCloudFailure(result);
                return;
            }
            BlockedMachines = (blocked ?? new List<BlockedUser>()).Select(b => b.Machine).Where(m => !string.IsNullOrEmpty(m)).ToList();
            SetBlockedMachinesNotSaved(false);
            FilterBlockedMachines();
        }

        /// <summary>
        /// Checks all shown activations, or unchecks them all when they were checked.
        /// </summary>
        public void SelectAllMachinesButton()
        {
            SelectAll = !SelectAll;
            RaisePropertyChanged(nameof(SelectAll));
            foreach (var activation in CloudActivationListView ?? CloudActivationList ?? new ObservableCollection<CloudActivation>())
                activation.IsSelected = SelectAll.ToString();
        }

        /// <summary>
        /// Replaces the blocked machines in the cloud by the local list.
        /// </summary>
        public async Task WriteMachinesButton()
        {
            var cloud = Cloud;
            var info = AdminSerNrInfo;
            var machines = (BlockedMachines ?? new List<string>()).ToList();
            var result = cloud == null || info == null ? null : await Task.Run(() =>
            {
                var r = cloud.CloudDeleteAllBlockedUser(info.Id);
                foreach (var machine in machines)
                {
                    if (!IsCloudSuccess(r))
                        break;
                    r = cloud.CloudInsertBlockedUser(info.Id, info.SerNr, new BlockedUser { Machine = machine });
                }
                return r;
            });
            if (!IsCloudSuccess(result))
            {
                ReportCloudFailure(result);
                return;
            }
            SetBlockedMachinesNotSaved(false);
        }

        /// <summary>
        /// Reads the running instances of the serial number from the cloud; each user is shown by the
        /// fingerprint of its machine.
        /// </summary>
        public void RefreshCloudUsersButton()
        {
            var cloud = Cloud;
            var info = AdminSerNrInfo;
            UserInstance[] instances = null;
            var result = cloud == null || info == null ? null : cloud.CloudGetNumberOfDifferentInstances(info.SerNr, out instances, out _, out _);
            if (!IsCloudSuccess(result))
            {
                ReportCloudFailure(result);
                return;
            }
            CloudUsers = (instances ?? new UserInstance[0]).Select(i => i.FingerPrintSmall).Where(f => !string.IsNullOrEmpty(f)).Distinct().ToList();
            ShowNoUsersHint = CloudUsers.Count == 0;
            RaisePropertyChanged(nameof(ShowNoUsersHint));
            FilterCloudUsers();
        }

        /// <summary>
        /// Adds the machines of the selected activations to the local list of blocked machines.
        /// </summary>
        public void BlockSelectedMachinesButton()
        {
            AddToBlockedMachines(SelectedCloudActivations().Select(a => a.SystemFingerPrintLong));
        }

        /// <summary>
        /// Adds the users selected in the list box to the local list of blocked machines.
        /// </summary>
        public void BlockSelectedUserButton()
        {
            var users = CloudUsers ?? new List<string>();
            AddToBlockedMachines(SelectedListBoxItems().OfType<string>().Where(users.Contains));
        }

        /// <summary>
        /// Writes the new admin password and the additional password of the serial number to the cloud.
        /// The new admin password must be typed twice alike.
        /// </summary>
        public async Task WritePasswordsButton()
        {
            ShowSuccessIconWritePassword = false;
            ShowErrorIconWritePassword = false;
            var cloud = Cloud;
            var info = AdminSerNrInfo;
            CloudResult result = null;
            if (NewAdminPassword == NewAdminPasswordCopy && cloud != null && info != null)
            {
                var admin = NewAdminPassword;
                var additional = AdditionalSerialNrPassword;
                result = await Task.Run(() => cloud.CloudWritePasswords(info.Id, admin, additional));
            }
            ShowSuccessIconWritePassword = IsCloudSuccess(result);
            ShowErrorIconWritePassword = !ShowSuccessIconWritePassword;
            RaisePropertyChanged(nameof(ShowSuccessIconWritePassword));
            RaisePropertyChanged(nameof(ShowErrorIconWritePassword));
        }

        private static bool IsCloudSuccess(CloudResult result) => result != null && result.Success;

        private static void ReportCloudFailure(CloudResult result)
        {
            (result?.Exception ?? new InvalidOperationException("The licence server refused the request.")).HandleException();
        }

        /// <summary>
        /// The checked activations, or the selected one when none is checked.
        /// </summary>
        private List<CloudActivation> SelectedCloudActivations()
        {
            var selected = (CloudActivationList ?? new ObservableCollection<CloudActivation>())
                .Where(a => bool.TryParse(a.IsSelected, out var isSelected) && isSelected).ToList();
            if (selected.Count == 0 && SelectedCloudActivation != null)
                selected.Add(SelectedCloudActivation);
            return selected;
        }

        private IList SelectedListBoxItems() => (IList)MyListBox?.SelectedItems ?? new List<object>();

        private void AddToBlockedMachines(IEnumerable<string> machines)
        {
            BlockedMachines ??= new List<string>();
            var added = false;
            foreach (var machine in machines.Where(m => !string.IsNullOrEmpty(m)))
            {
                if (BlockedMachines.Contains(machine, StringComparer.OrdinalIgnoreCase))
                    continue;
                BlockedMachines.Add(machine);
                added = true;
            }
            if (!added)
                return;
            SetBlockedMachinesNotSaved(true);
            FilterBlockedMachines();
        }

        private void SetBlockedMachinesNotSaved(bool notSaved)
        {
            BlockedMachinesNotSaved = notSaved;
            RaisePropertyChanged(nameof(BlockedMachinesNotSaved));
        }

        private void FilterCloudActivations()
        {
            var isNew = CloudActivationListView == null;
            CloudActivationListView = Refill(CloudActivationListView, CloudActivationList, a => Matches(Filter, a.Name, a.MachineInfo, a.Creator));
            if (isNew)
                RaisePropertyChanged(nameof(CloudActivationListView));
        }

        private void FilterBlockedMachines()
        {
            var isNew = BlockedMachinesListView == null;
            BlockedMachinesListView = Refill(BlockedMachinesListView, BlockedMachines, m => Matches(FilterBlockedMachine, m));
            if (isNew)
                RaisePropertyChanged(nameof(BlockedMachinesListView));
        }

        private void FilterCloudUsers()
        {
            var isNew = CloudUsersForView == null;
            CloudUsersForView = Refill(CloudUsersForView, CloudUsers, u => Matches(FilterCloudUser, u));
            if (isNew)
                RaisePropertyChanged(nameof(CloudUsersForView));
        }

        /// <summary>
        /// An empty filter lets everything through; otherwise one of the texts must contain it.
        /// </summary>
        private static bool Matches(string filter, params string[] texts)
        {
            return string.IsNullOrWhiteSpace(filter) || texts.Any(t => t != null && t.IndexOf(filter.Trim(), StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>
        /// Refills the shown collection in place, so bound views update; creates it when missing.
        /// </summary>
        private static ObservableCollection<T> Refill<T>(ObservableCollection<T> view, IEnumerable<T> items, Func<T, bool> filter)
        {
            var shown = (items ?? Enumerable.Empty<T>()).Where(filter).ToList();
            if (view == null)
                return new ObservableCollection<T>(shown);
            view.Clear();
            foreach (var item in shown)
                view.Add(item);
            return view;
        }
    }
}
