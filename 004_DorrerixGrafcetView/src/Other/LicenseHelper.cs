/*
 * Keeps process-wide license state in static fields: a DispatcherTimer slot, initialization and
 * change flags, the license manager, serial number and cloud license objects, the status, check
 * and validity dates, the use and user counts, and the cloud and local server flags. Every field
 * is static, so there is one copy for the whole application domain. The public and internal fields
 * can be read and written anywhere in the assembly, and the public ones from outside it as well.
 */
using System;
using System.Windows;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Licensing;
using System.Timers;
using Dorrerix.Grafcet.View.Views;
using System.Windows.Threading;

namespace Dorrerix.Grafcet.View.Other
{
    public static class LicenseHelper
    {
        #region InitLicense

        /// <summary>
        /// A DispatcherTimer raises Tick on the dispatcher thread, so its handlers can touch WPF
        /// objects directly.
        /// </summary>
        public static DispatcherTimer licenseTimer;

        public static bool LicenseFileChanged;

        public static bool InitDone;

        private static DorrerixLicenseManagerV2 _lm;

        /// <summary>
        /// Unsigned, so it never goes negative; incrementing past uint.MaxValue wraps to 0 in an
        /// unchecked context.
        /// </summary>
        private static uint _counter;

        private static string _cloudUrl;

        private static SerNrInfo _si;

        private static GrafcetPanelVm _vm;

        private static readonly String _brand;

        private static bool _secondLicenseCheck = false;

        #region private

        /// <summary>
        /// Internal, so it is visible across this assembly but not outside it; it stays null until
        /// it is assigned.
        /// </summary>
        internal static string LicenseStatus;

        /// <summary>
        /// Both dates are nullable and start as null, so any reader must handle the case where
        /// there is no value.
        /// </summary>
        internal static DateTime? LicenseLastCheck = null;
        internal static DateTime? LicenseValidFrom = null;

        public static DateTime? LicenseValidUntil = null;  // if licensed, expiration date or null for indefinite license

        /// <summary>
        /// The use count and the user maximum both start at 0.
        /// </summary>
        internal static int LicenseUsedCount = 0;

        internal static int LicenseMaxUsers = 0;

        private static MySqlPhpCloudLicense _cloudLicense;

        #endregion


        #region IsCloudLicense

        // CloudLizenzen
        public static bool IsCloudLicense = false;  // This indicates, whether a Cloud Server license is provided
        //  IsCloudLicense -IsLocalServerLicense 
        // true                - nein = Netzwerklizenz
        // true               -  true = CloudServer Lizenz
        public static bool IsLocalServerLicense = false;

        private static bool _initCloud = false;
        #endregion

        #region CheckLicense

        private static readonly string _applicationId;

        private static bool _inited;

        #endregion
        #endregion

    }
}
