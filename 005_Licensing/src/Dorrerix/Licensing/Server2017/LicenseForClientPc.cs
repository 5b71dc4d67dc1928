/*
 * Client-side holder for a license obtained from a local license server over a Zyan connection: it
 * keeps the server interface, the connection, the license and client info, the latest
 * LocalLicenseServerResult, and state for pinging, retries and conduce status. OnNewClientEvent
 * reports ClientEventEnum values to subscribers. The class implements IDisposable, so owners
 * should call Dispose when done with it.
 */
using Dorrerix.Licensing;
using Dorrerix.Licensing.Server2017;
using System;
using System.Windows.Threading;
using Zyan.Communication;
using LicenseManager.Shared;

namespace Dorrerix.Licensing.Server2017
{
    public partial class LicenseForClientPc : IDisposable
    {
        public bool ConnectionLostWithServer { get; set; }

        public string SerNr { get; set; }

        public string SoftwareFeatures { get; set; }

        public DateTime? SubscriptionValidUntil { get; set; }

        public LicenseInformationFromClient ClientInfo { get; set; }

        /// <summary>
        /// Whole server result
        /// </summary>
        public LocalLicenseServerResult ServerResult { get; set; }


        public delegate void ClientEventHandler(object source, ClientEventEnum clientEvent);
        public event ClientEventHandler OnNewClientEvent;

        private IChatLocalLicenseServer _server;

        private LicenseInformation _availableLicense;

        private ZyanConnection _connection;

        private LicenseInformationFromClient _clientInfo;

        private double _pingSeconds;

        public double PingSeconds { get; set; }
        public bool PingEnabled { get; set; }

        /// <summary>
        /// A DispatcherTimer raises Tick on its Dispatcher's thread, so ping ticks run there,
        /// usually the UI thread.
        /// </summary>
        DispatcherTimer _pingTimer;
        private bool _tryingAgain;
        private int _reTryMax;
        private bool _isConduceAutomatic;
        private bool _isConduce;
        private string _isConduceText;
        private string _conduceInfo;
        private DateTime? _serverDateLastConduce;
        private LocalLicenseServerResult _result;
        private bool _diposed;
    }

}
