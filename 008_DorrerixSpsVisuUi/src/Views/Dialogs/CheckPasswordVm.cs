/*
 * Backs a password prompt: PasswordEnter holds what the user typed, CurrentPassword holds the
 * value it is checked against, and IsPasswordRight compares the two again on each read.
 */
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
    public class CheckPasswordVm : DorrerixViewModelBase
    {
        private string _passwordEnter;

        public Dictionary<string, string> LanguageDictionary
        {
            get;
            set;
        }
        
        public string PasswordEnter
        {
            get { return _passwordEnter; }
            set { _passwordEnter = value; }
        }

        /// <summary>
        /// Public field rather than property. It is compared with string ==, which is
        /// case-sensitive and treats two nulls as equal.
        /// </summary>
        public string CurrentPassword;

        /// <summary>
        /// True when the entry equals CurrentPassword, the project password the caller hands over.
        /// </summary>
        public bool IsPasswordRight => _passwordEnter == CurrentPassword;
    }
}
