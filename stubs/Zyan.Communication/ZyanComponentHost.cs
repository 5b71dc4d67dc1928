// Stand-in for Zyan.Communication.ZyanComponentHost, the server end of the Zyan remoting library, which
// cannot be had here (not served for .NET; built on .NET Remoting). No licence server can be hosted in
// this build, so creating a host is refused.
using System;
using System.Net.Sockets;

namespace Zyan.Communication
{
    /// <summary>
    /// Stand-in for a Zyan component host: the constructor refuses to open the port.
    /// </summary>
    public class ZyanComponentHost
    {
        public ZyanComponentHost(string name, int tcpPort)
        {
            throw new SocketException((int)SocketError.AccessDenied);
        }
    }
}
