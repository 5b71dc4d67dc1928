/*
 * Carries the activation dialog's input: the serial number, flags for the kind of serial, an
 * optional additional password, the customer details and the sub-licences to choose from.
 * MainWindow fills it before showing ActivateDlg and reads it back after OK.
 */
using LicensingTestApp.Utils2;
using Dorrerix.Mvvm;
using Dorrerix.Licensing;
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace LicensingTestApp
{
    public class ActivateDlgVm : DorrerixViewModelBase
    {
        /// <summary>
        /// Set by MainWindow to the dialog's list box once the view exists, so the selected
        /// sub-licences can still be read after the dialog has closed.
        /// </summary>
        public ListBox ListBoxSubLicenses;

        private string _serialNumber;
        private string _customerEMail;
        private string _customerName;
        private string _customerCompany;
        private string _customerMachineDescription;
        private string _additionalSerialNumberPassword;
        private bool _allSelected;
        private bool _isSerialLocalLicenseServer;
        private bool _isSerialCloudLicense;
        private bool _additionalPasswordRequired;
        private ObservableCollection<SubLicense> _subLicenses = new ObservableCollection<SubLicense>();
        private ActivateDlgData _activateDlgData;

        public ObservableCollection<SubLicense> SubLicenses
        {
            get => _subLicenses;
            set => _subLicenses = value;
        }
        public ActivateDlgData ActivateData {
            get => _activateDlgData;
            set => _activateDlgData = value;
        }

        /// <summary>
        /// When true, MainWindow activates every entry of SubLicenses and ignores the list box
        /// selection.
        /// </summary>
        public bool AllSelected { get; set; }

        public string SerialNumber { get; set; }

        public bool IsSerialLocalLicenseServer { get; set; }

        /// <summary>
        /// Equal to IsSerialLocalLicenseServer; it has no state of its own.
        /// </summary>
        public bool IsSerialSubLicenseSerNr => IsSerialLocalLicenseServer;

        public bool IsSerialCloudLicense { get; set; }

        public string AdditionalSerialNumberPassword { get; set; }

        public bool AdditionalPasswordRequired { get; set; }

        public string CustomerName { get; set; }

        public string CustomerEmail { get; set; }

        public string CustomerCompany { get; set; }

        public string CustomerMachineDescription { get; set; }
    }
}
