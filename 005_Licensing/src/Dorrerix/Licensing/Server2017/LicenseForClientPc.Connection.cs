using System;
using Zyan.Communication;

namespace Dorrerix.Licensing.Server2017
{
    public partial class LicenseForClientPc
    {
        /// <summary>
        /// Opens the Zyan connection to the local licence server named in server.lic. A refused
        /// connection marks the connection as lost, reports NoConnectionToServer and returns
        /// false; no licence is granted either way until the server hands one out.
        /// </summary>
        public bool ConnectToServer(string serverIp, string serverPort)
        {
            try
            {
                _connection = new ZyanConnection($"tcp://{serverIp}:{serverPort}");
            }
            catch (Exception)
            {
                _connection = null;
                ConnectionLostWithServer = true;
                OnNewClientEvent?.Invoke(this, ClientEventEnum.NoConnectionToServer);
                return false;
            }
            ConnectionLostWithServer = false;
            OnNewClientEvent?.Invoke(this, ClientEventEnum.ConnectedToServer);
            return true;
        }

        public void Dispose()
        {
            if (_diposed)
                return;
            _connection?.Dispose();
            _connection = null;
            _diposed = true;
        }
    }
}
