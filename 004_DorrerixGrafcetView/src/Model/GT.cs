using Dorrerix.Grafcet.View.Dialogs;
using Dorrerix.Utils;
using System;
using System.Diagnostics;
using System.IO;

namespace Dorrerix.Grafcet.View.Model
{
    public static class GT
    {
        private const double GridSizeRatio = 1.4142857142857144;

        private const double DefaultTotalGridWidth = 2800d;

        private const double DefaultTotalGridHeight = 200d;

        // Overview Rectangles
        public static double TotalGridWidth
        {
            get { return DefaultTotalGridWidth; }
        }

        public static double TotalGridHeight
        {
            get { return DefaultTotalGridHeight; }
        }

        public static double PrintFriendlyGridWidth
        {
            get { return 1120; }
        }

        public static double PrintFriendlyGridHeight
        {
            get { return 1188; }
        }


        public const double InitialWidthGroup = 128.0;

        public const double InitialHeightGroup = 128.0;

        public const ushort CurrentGrafcetEngineVersion = 4114; //V4 Update 114 (3 plus 1 = 4) (2 plus 1 = 3)

        public const int MaxGrafcetPage = 50;

        public const double GridSize = 16.0;

        public const double GridSizeHalf = GridSize / 2;

        // Overview Rectangles
        public static double OverViewViewWidth
        {
            get { return 433; }
        }

        public static double OverViewViewHeight
        {
            get { return 15; }
        }

        public static string GrafcetStudioVersion { get; set; }

        public static string AppSettingsFolder { get; set; }

        public static string AppDataFolder { get; set; }

        public static string ApplicationSettingsFile { get; set; }

        public static string GrafcetDevicesFile { get; set; }

        public static string ApplicationPath { get; set; } //wird im settings initialisiert (Pfad wo exe liegt)

        public static DateTime AppStart { get; set; }

        public static bool EmailAlreadySend { get; set; }

        public static string NameAndPathOfExe { get; set; }

        public static string DemoFile { get; set; }

        public static string DemoLockFile { get; set; }

        public static string SnippetExtensionWithoutDot { get; set; }


        public static string AppName
        {
            get
            {
                if (IsDebugMode)
                    return "GrafcetStudio7 Demo (Debug)";

                if (EuropaVerlagBook)
                    return "GrafcetStudio7 Demo (Europa)";

                return "GrafcetStudio7 Demo";
            }
        }

        public static string DefaultGrafcetSnippetFileWithPath { get; set; }

        public const string TokenGcs1Full = "#GCS1-Fullversion#";

        public static bool EuropaVerlagBook;

        public static bool IsTrialActivation { get; set; }  //new with 2.3.7

        public static bool CloudLicenseDisabledNoInternet { get; set; } //new with 2.3.7

        public static bool CloudLicenseDisabledByAdmin { get; set; } //new with 2.3.7

        public static bool LocalLicenseServerNotAvailable { get; set; } //new with 2.3.7

        public static string ProjectPath
        {
            get
            {
                string appdata = null;

                try
                {
                    appdata = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                    appdata = appdata + "\\GrafcetStudio7\\Projects2_4a_bis_3";

                    if (!Directory.Exists(appdata))
                        Directory.CreateDirectory(appdata);

                    if (Directory.Exists(appdata))
                        return appdata;

                    return "";
                }
                catch (Exception ex)
                {
                    WriteExceptionLog.PlugInExceptionWriter(
                        "Property 'ProjectPath'", ex);

                    var projm = new ProjectManager();
                    projm.CreateEmptyProjectFolders();

                    return appdata;
                }
            }
        }

        /// <summary>
        /// Text of the given key in the current language; the key itself when no text is loaded
        /// for it.
        /// </summary>
        public static string LStr(string key)
        {
            var texts = LanguageManager.Instance.Str;
            if (texts != null && key != null && texts.TryGetValue(key, out var text))
                return text;
            return key;
        }

        public static bool IsTrialSerNr { get; set; }

        public static bool IsDebugMode
        {
            get
            {
#if NOLICFILES
                return false;
#else
                return Debugger.IsAttached == true;
#endif
            }
        } //new with 2.3.7
    }
}
