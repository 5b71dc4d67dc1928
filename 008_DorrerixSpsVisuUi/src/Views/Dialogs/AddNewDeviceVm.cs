/*
 * Carries the input and choices of a new-device dialog: a list of device types, the chosen type
 * and name, and the names already in use.
 */
using System.Collections.Generic;
using Dorrerix.Mvvm;

namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    public class AddNewDeviceVm : DorrerixViewModelBase
    {
        #region Public properties

        public Dictionary<string, string> LanguageDictionary { get; set; }
        public string SelectedDeviceType { get; set; }
        public string DeviceName { get; set; }
        public List<string> DeviceList { get; set; }
        public List<string> AlreadyExistDeviceNames { get; set; }

        #endregion
    }
}
