/*
 * Holds the state of the dialog for activating a trial or full version as bindable properties:
 * whether a demo license file was created, an internet problem occurred, the trial was already
 * used or the connection is being checked, which of the two activation buttons is active, the shop
 * URL, the button command and a translation table keyed by string.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;
using Dorrerix.Dialogs;
using Dorrerix.Licensing;
using Dorrerix.Mvvm;
using Dorrerix.SpsVisu.Ui.Properties;

namespace Dorrerix.SpsVisu.Ui.Views
{
    public class ActivateTrialOrFullVersionVm : DorrerixViewModelBase, INotifyPropertyChanged
    {
        public Dictionary<string, string> Translations { get; }

        private bool demoLicenseFileWasCreated;

        private bool isInternetProblem;

        private bool isTrialAlreadyUsed;

        private bool checkingInternetConnection;

        private bool isActivateTrialButtonActive;

        private bool isActivateFullVersionButtonActive;

        /// <summary>
        /// UrlString ins Shop.
        /// </summary>
        private string shoppingUrl;

        private ICommand buttonCommand;

        private ulong waitCounter;

        public bool DemoLicenseFileWasCreated
        {
            get; set;
        }

        public bool IsInternetProblem
        {
            get; set;
        }

        public bool IsTrialAlreadyUsed
        {
            get; set;
        }

        public bool CheckingInternetConnection
        {
            get; set;
        }

        public bool IsActivateTrialButtonActive
        {
            get; set;
        }

        public bool IsActivateFullVersionButtonActive
        {
            get; set;
        }

        public string ShoppingUrl
        {
            get; set;
        }

        /// <summary>
        /// Get-only, so it can be assigned only in a constructor of this class.
        /// </summary>
        public ICommand ButtonCommand
        {
            get;
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
