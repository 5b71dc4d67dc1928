/*
 * Disposable wrapper keeping a WebClient, WebProxy and proxy settings, with a disposed flag.
 */
using System;
using System.Net;

namespace Dorrerix.Licensing
{
    public partial class MyWebClient : IDisposable
    {
        ProxyProperties proxyProperties;
        WebClient webClient;
        bool disposed;
        WebProxy webProxy;
    }
}
