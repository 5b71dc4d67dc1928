/*
 * View model of the serial-number administration dialog. It holds a serial's cloud activations,
 * blocked machines, cloud users, filter texts, new admin passwords, and flags that show
 * write-success or error icons. Each command property builds its RelayCommand on first read with
 * ??= and returns that same instance afterwards, forwarding to the handler method of the matching
 * name. The public properties are auto-properties, so assigning one raises no PropertyChanged by
 * itself. A handler that changes them has to notify through OnPropertyChanged for the view to
 * update.
 */
using GalaSoft.MvvmLight.CommandWpf;
using LicensingTestApp.Dialogs;
using LicensingTestApp.Utils2;
using Dorrerix.Mvvm;
using Dorrerix.Licensing;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using MessageBox = System.Windows.MessageBox;

namespace LicensingTestApp
{
    public partial class SerNrAdminDlgVm : DorrerixViewModelBase
    {
        /// <summary>
        /// Reference to a list box control, assigned from outside the view model.
        /// </summary>
        public ListBox MyListBox { get; set; }

        private ObservableCollection<CloudActivation> _cloudActivationList;
        private string _adminPassword;
        private ICommand _showAdditionalPasswordCommand;
        private ICommand _deleteCloudActivationsButtonCommand;
        private ICommand _refreshCloudActivationsButtonCommand;
        private ICommand _addMachineButtonCommand;
        private ICommand _deleteSelectedMachinesButtonCommand;
        private ICommand _getMachinesFromServerButtonCommand;
        private ICommand _selectAllMachinesButtonCommand;
        private ICommand _writeMachinesButtonCommand;
        private string _newAdminPassword;
        private string _newAdminPasswordCopy;

        private CloudActivation _selectedCloudActivation;
        private bool _selectAll;
        private DorrerixLicenseManagerV2 _cloudLicenseManager;
        private bool _showIconWriteMachines;
        private bool _wasLastActionCancel;
        private int _cloudServerSerNrReservedLicenseCount;
        private string _cloudServerSerNrFriendlyName;
        private ObservableCollection<CloudActivation> _cloudActivationListView;
        /// <summary>
        /// readonly, so it can be assigned only at declaration or in a constructor and then stays
        /// the same timer for the view model's lifetime.
        /// </summary>
        private readonly DispatcherTimer _timer;
        private ObservableCollection<string> _CloudUsers;
        private ICommand _refreshCloudUsersButtonCommand;
        private ICommand _blockSelectedMachinesButtonCommand;
        private ICommand _blockSelectedUserButtonCommand;
        private ICommand _writePasswordsButtonCommand;
        /// <summary>
        /// A public field rather than a property pointing to the dialog view, so assigning it
        /// raises no notification.
        /// </summary>
        public SerNrAdminDlg View;
        private ListBox _myListBox;
        private string _filterText;
        private List<string> _blockedMachines;
        private ObservableCollection<string> _blockedMachinesListView;
        private string _filterBlockedMachine;
        private string _newMachine;
        private string _newUser;
        private List<string> _cloudUsers;
        private bool _showSuccessIconWriteUser;
        private bool _showIconWriteUser;
        private bool _showErrorIconWriteUser;
        private bool _showSuccessIconWritePassword;
        private bool _showIconWritePassword;
        private bool _showErrorIconWritePassword;
        private bool _showSuccessIconWrite;
        private bool _showIconWrite;
        private bool _showErrorIconWrite;
        private string _filterUserText;
        private bool _blockedMachinesNotSaved;

        public bool ShowAlreadyExistsHint { get; set; }

        public bool ShowNoUsersHint { get; set; }

        public bool BlockedMachinesNotSaved { get; set; }

        public string SoftwareNameForFile { get; set; }


        public int NumberOfLicenses { get; set; }

        public bool IsCloudServerSerNr { get; set; }

        public bool IsLocalServerSerNr { get; set; }


        public ObservableCollection<string> CloudUsersForView { get; set; }


        public List<string> BlockedMachines { get; set; }


        public ObservableCollection<string> BlockedMachinesListView { get; set; }


        public string FilterBlockedMachine { get; set; }


        public string NewMachine { get; set; }


        public string NewUser { get; set; }


        public List<string> CloudUsers { get; set; }


        public DorrerixLicenseManagerV2 CloudLicenseManager { get; set; }

        /// <summary>
        /// Get-only, so it can be given a value only in a constructor of this class.
        /// </summary>
        public SerNrInfo SerNrInfo { get; }

        public string Filter { get; set; }


        public string FilterCloudUser { get; set; }

        public bool ShowSuccessIconWritePassword { get; set; }


        public bool ShowErrorIconWritePassword { get; set; }

        public bool SelectAll { get; set; }

        public CloudActivation SelectedCloudActivation { get; set; }


        public ObservableCollection<CloudActivation> CloudActivationList { get; set; }

        public ObservableCollection<CloudActivation> CloudActivationListView { get; set; }

        public string AdditionalSerialNrPassword { get; set; }

        public string NewAdminPassword { get; set; }

        public string NewAdminPasswordCopy { get; set; }

        /// <summary>
        /// RelayCommand receives this lambda as async void, so Execute returns at the first pending
        /// await, and an exception thrown after that point does not reach the caller of Execute.
        /// </summary>
        public ICommand ShowAdditionalPasswordCommand => _showAdditionalPasswordCommand ??= new RelayCommand(async () =>
                                                       {
                                                           await ShowAdditionalPasswordMethod();
                                                       });

        /// <summary>
        /// This is the one command that catches exceptions and passes them to HandleException; the
        /// others let exceptions propagate out of Execute.
        /// </summary>
        public ICommand DeleteCloudActivationsButtonCommand => _deleteCloudActivationsButtonCommand ??= new RelayCommand(
                                                       () =>
                                                       {
                                                           try
                                                           {
                                                               DeleteCloudActivationsButton();
                                                           }
                                                           catch (Exception exception)
                                                           {
                                                               exception.HandleException();
                                                           }
                                                       });

        /// <summary>
        /// No CanExecute delegate is given here or in the commands below, so each command reports
        /// itself executable at all times.
        /// </summary>
        public ICommand RefreshCloudActivationsButtonCommand => _refreshCloudActivationsButtonCommand ??= new RelayCommand(() => RefreshCloudActivationsButton());

        public ICommand AddMachineButtonCommand => _addMachineButtonCommand ??= new RelayCommand(() => AddMachineButton());

        public ICommand DeleteSelectedMachinesButtonCommand => _deleteSelectedMachinesButtonCommand ??= new RelayCommand(() => DeleteSelectedMachinesButton());

        public ICommand GetMachinesFromServerButtonCommand => _getMachinesFromServerButtonCommand ??= new RelayCommand(() => GetMachinesFromServerButton());

        public ICommand SelectAllMachinesButtonCommand => _selectAllMachinesButtonCommand ??= new RelayCommand(() => SelectAllMachinesButton());

        /// <summary>
        /// Runs as async void like ShowAdditionalPasswordCommand: Execute returns before the write
        /// has finished.
        /// </summary>
        public ICommand WriteMachinesButtonCommand => _writeMachinesButtonCommand ??= new RelayCommand(async () => await WriteMachinesButton());

        public ICommand RefreshCloudUsersButtonCommand => _refreshCloudUsersButtonCommand ??= new RelayCommand(() => RefreshCloudUsersButton());

        public ICommand BlockSelectedMachinesButtonCommand => _blockSelectedMachinesButtonCommand ??= new RelayCommand(() => BlockSelectedMachinesButton());

        public ICommand BlockSelectedUserButtonCommand => _blockSelectedUserButtonCommand ??= new RelayCommand(() => BlockSelectedUserButton());


        /// <summary>
        /// Also async void; the password write may still be running when Execute returns.
        /// </summary>
        public ICommand WritePasswordsButtonCommand => _writePasswordsButtonCommand ??= new RelayCommand(async () => await WritePasswordsButton());
    }
}
