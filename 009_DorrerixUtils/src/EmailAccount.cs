/*
 * Plain container for mail account data: server, user, password and port, each a get/set property
 * over its own field.
 */
namespace Dorrerix.Utils
{
    /// <summary>
    /// Container für Email-Account-Daten
    /// </summary>
    public class EmailAccount
    {
        string _server;
        string _user;
        string _password;
        int    _port;

        public string Server
        {
            get => _server;
            set => _server = value;
        }

        public string User
        {
            get => _user;
            set => _user = value;
        }

        public string Password
        {
            get => _password;
            set => _password = value;
        }

        /// <summary>
        /// Stays 0 until set; the setter stores any int as given.
        /// </summary>
        public int Port
        {
            get => _port;
            set => _port = value;
        }
    }
}
