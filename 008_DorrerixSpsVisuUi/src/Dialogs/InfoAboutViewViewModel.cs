using Dorrerix.Dialogs;
using Dorrerix.SpsVisu.Core;
using Dorrerix.Utils;
using System;
using System.Linq;
using System.Windows;
using Dorrerix.Mvvm;
using GalaSoft.MvvmLight;
using Dorrerix.SpsVisu.Licensing;

namespace Dorrerix.SpsVisu.Ui.Dialogs
{
    /// <summary>
    /// ViewModel for the "about" dialog.
    /// </summary>
    public class InfoAboutViewViewModel : DorrerixViewModelBase
    {



        /// <summary>
        /// Each flag defaults to false. Nothing here keeps the licence-kind flags consistent with
        /// one another.
        /// </summary>
        bool _isTrialLicense, _fluidSimIsPossible;


        bool _isLocalServerLicense;
        bool _isCloudLicense;



        /// <summary>
        /// Is Trial License
        /// </summary>
        public bool IsTrialLicense { get => _isTrialLicense; set => _isTrialLicense = value; }

        /// <summary>
        /// FluidSim is part of license ??
        /// </summary>
        public bool FluidSimIsPossible { get => _fluidSimIsPossible; set => _fluidSimIsPossible = value; }

        public bool IsLocalServerLicense { get => _isLocalServerLicense; set => _isLocalServerLicense = value; }
        public bool IsCloudLicense { get => _isCloudLicense; set => _isCloudLicense = value; }

        #region String
        /// <summary>
        /// The serial number field lives here, but its property is declared further down.
        /// </summary>
        string _programmName, _programmVersion, _serialNumber;

        public string ProgrammName { get => _programmName; set => _programmName = value; }

        public string ProgrammVersion { get => _programmVersion; set => _programmVersion = value; }

        #endregion

        #region Int
        /// <summary>
        /// Stays zero unless assigned.
        /// </summary>
        int _numberOfLicenses;
        /// <summary>
        ///  got from license datas, 0 if trial version
        /// </summary>
        public int NumberOfLicenses { get => _numberOfLicenses; set => _numberOfLicenses = value; }

        /// <summary>
        /// PlcConfigurationVm license files SerialNumber
        /// </summary>
        public string SerialNumber { get => _serialNumber; set => _serialNumber = value; }



        #endregion

        #region Bool
        #endregion


        /// <summary>
        /// IsRuntimeVersion
        /// </summary>
        public bool IsRuntimeVersion
        {
            get
            {
                // Not cached, so each read reflects the licence manager's current state. Bindings
                // are not notified when that state changes.
                return LicenceManager.Instance.IsRuntimeVersion;
            }
        }

        /// <summary>
        /// (c) Info
        /// </summary>
        public string CopyrightInfo
        {
            get
            {
                // The CR LF pair splits the text into two lines in a multiline text element.
                return "(c) Example Software 1996-2021\r\n"+"All rights reserved.";
            }
        }



    }
}
