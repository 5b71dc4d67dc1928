using System.Collections.Generic;

using Dorrerix.Mvvm;
using Dorrerix.SpsVisu.Core.Model;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim12001500;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using Dorrerix.SpsVisu.Ui.Views.SymbolTable;
using Microsoft.Win32;


namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    /// <summary>
    /// The first entry and the verified entry are stored separately; NewPassword compares them for
    /// the caller.
    /// </summary>
    public class SetPasswordVm : DorrerixViewModelBase
    {
        private string _passwordFirstEnter;
        private string _verifiedPassword;

        public Dictionary<string, string> LanguageDictionary
        {
            get;
            set;
        }
                
        public string PasswordFirstEnter
        {
            get { return _passwordFirstEnter; }
            set { _passwordFirstEnter = value; }
        }

        public string VerifiedPassword
        {
            get { return _verifiedPassword; }
            set { _verifiedPassword = value; }
        }

        /// <summary>
        /// The password to set: the entry when both entries are equal, null when they differ (refused).
        /// </summary>
        public string NewPassword => _passwordFirstEnter == _verifiedPassword ? _passwordFirstEnter : null;
    }
}
