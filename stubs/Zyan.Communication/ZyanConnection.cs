// Stand-in for Zyan.Communication.ZyanConnection, the client end of the Zyan remoting library, which
// cannot be had here (not served for .NET; built on .NET Remoting). The local licence server it would
// reach is not part of this build, so every connection is refused.
using System;
using System.Net.Sockets;

namespace Zyan.Communication
{
    /// <summary>
    /// Stand-in for a Zyan client connection: the constructor refuses every server URL.
    /// </summary>
    public class ZyanConnection : IDisposable
    {
        public ZyanConnection(string serverUrl)
        {
            throw new SocketException((int)SocketError.ConnectionRefused);
        }

        public void Dispose()
        {
        }
    }
}
