using Dorrerix.Dialogs.DialogFrame;
using Dorrerix.Licensing.Server2017;
using Dorrerix.Mvvm;
using Dorrerix.SpsVisu.Core.Model;
using Dorrerix.SpsVisu.Ui;
using Dorrerix.SpsVisu.Ui.Views;
using Dorrerix.Utils;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace Dorrerix.SpsVisu.Main
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        bool _ready;
        /// <summary>
        /// Synchronization link to the companion PLC simulation and Grafcet design tools.
        /// </summary>
        PlcLabGrafcetStudioSync _context;
        bool _loaded;
        /// <summary>
        /// Client of the local licence server named in server.lic; kept for the program's life.
        /// </summary>
        LicenseForClientPc _licenseClient;
        /// <summary>
        /// The message receivers of the dialogs, held here for the program's life: the messenger keeps only weak
        /// references to them.
        /// </summary>
        readonly DorrerixMessageBoxMvvmReceiver _messageBoxReceiver = new DorrerixMessageBoxMvvmReceiver();
        readonly DorrerixDialogMvvmReceiver _dialogReceiver = new DorrerixDialogMvvmReceiver();
        readonly Win32OpenFileDialog _openFileDialog = new Win32OpenFileDialog();
        readonly Win32SaveFileDialog _saveFileDialog = new Win32SaveFileDialog();

        public MainWindow()
        {
            InitializeComponent();
            _context = new PlcLabGrafcetStudioSync();
            Loaded += MainWindowLoaded;
            Closing += MainWindowClosing;
        }

        /// <summary>
        /// Sets the application's data folder and log file, creates the main view model (which loads the
        /// settings), runs the licence check as LicenseHelper lays it out, registers the
        /// message receivers of the dialogs and shows the main view with the editor.
        /// </summary>
        private void MainWindowLoaded(object sender, RoutedEventArgs e)
        {
            if (_loaded)
                return;
            _loaded = true;

            SpsVisuAppGlobalData.HostPath = AppDomain.CurrentDomain.BaseDirectory;
            SpsVisuAppGlobalData.NameAndPathOfExe = Environment.ProcessPath;
            SpsVisuAppGlobalData.SetAppFolders(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DORRERIX-Software", LicenseHelper.ProgramName));
            LoggerU.SetLoggingFile(SpsVisuAppGlobalData.AppLogFile);
            var vm = new MainViewModelSpsVisu();
            MainViewModelSpsVisu.Instance = vm;
            SpsVisuAppGlobalData.MainViewModel = vm;

            LicenseHelper.Init(vm);
            LicenseHelper.ProcessCommandlineArgs(Environment.GetCommandLineArgs(), out _);
            if (LicenseHelper.ExistCloudLicenseFile())
                LicenseHelper.UseCloudLicenseFile();
            else if (LicenseHelper.ServerLicFileAvailable() && LicenseHelper.GetServerLicContent(out var serverIp, out var serverPort))
            {
                _licenseClient = new LicenseForClientPc();
                _licenseClient.ConnectToServer(serverIp, serverPort);
            }

            var mvvmRegister = new MvvmRegister();
            _messageBoxReceiver.Register(mvvmRegister);
            _dialogReceiver.Register(mvvmRegister);
            _openFileDialog.Register(mvvmRegister);
            _saveFileDialog.Register(mvvmRegister);

            // MainView shows the editor in its content control, since the runtime flag is off.
            var mainView = new MainView { DataContext = vm };
            MainViewModelSpsVisu.MainView = mainView;
            vm.MainViewPtr = mainView;
            vm.MainViewEditorPtr = ((ContentControl)mainView.Content).Content as MainViewEditor;
            MyContentControl.Content = mainView;
            ImageStartupLogo.Visibility = Visibility.Collapsed;
            _ready = true;
        }

        /// <summary>
        /// Writes the application settings back and releases a cloud licence instance.
        /// </summary>
        private async void MainWindowClosing(object sender, CancelEventArgs e)
        {
            if (_ready)
                SpsVisuAppGlobalData.WriteAppSettings(MainViewModelSpsVisu.Instance.PlcLabAppSettings);
            await LicenseHelper.RemoveInstanceIfCloudLicense();
        }
    }
}
