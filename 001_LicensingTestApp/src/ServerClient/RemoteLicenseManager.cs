/*
 * View model holding the client-side connection state for a server: the chosen server address, the
 * proxy, the last error code and a list of discovered hosts. FoundHosts announces its changes
 * through OnPropertyChanged, while Host simply exposes the component host stored in Connection.
 */
using System.Collections.Generic;
using System.Net.Mail;
using System.Runtime.Serialization.Formatters;
using LicenseManager.Shared;
using Zyan.Communication;
using LicensingTestApp.Helper;
using System.Net.Sockets;
using LicensingTestApp.Dialogs;
using LicensingTestApp.Utils2;
using Dorrerix.Mvvm;

namespace LicensingTestApp.ServerClient
{
    public class RemoteLicenseManager : DorrerixViewModelBase
    {
        #region Members

        private ServerChat _serverChat;
        private string serverIP = null;

        #region Callback stuff
        private IServerChat proxy;
        private ZyanComponentHost Connection = null;
        private int lastError = -1;
        private List<string> foundHosts;
        public List<string> FoundHosts
        {
            get
            {
                return foundHosts;
            }
            set
            {
                // The comparison is by reference, so assigning the same list instance after
                // changing its items raises no notification.
                if (foundHosts != value)
                {
                    foundHosts = value;
                    OnPropertyChanged(nameof(FoundHosts));
                }
            }
        }
        public ZyanComponentHost Host
        {
            get
            {
                return Connection;
            }
            set
            {
                Connection = value;
            }
        }

        #endregion

        #endregion
    }
}
