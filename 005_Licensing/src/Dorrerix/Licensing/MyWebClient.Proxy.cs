using System.Net;

namespace Dorrerix.Licensing
{
    public partial class MyWebClient
    {
        /// <summary>
        /// Wraps a WebClient that goes through the given proxy when the proxy data are enabled and
        /// name an address and a port; the proxy user, if any, is passed on as its credentials.
        /// </summary>
        public MyWebClient(ProxyProperties proxyProperties)
        {
            this.proxyProperties = proxyProperties ?? new ProxyProperties();
            webClient = new WebClient();
            if (this.proxyProperties.ProxyDataEnabled && !string.IsNullOrEmpty(this.proxyProperties.ProxyAddress) && this.proxyProperties.ProxyPort > 0)
            {
                webProxy = new WebProxy(this.proxyProperties.ProxyAddress, this.proxyProperties.ProxyPort);
                if (!string.IsNullOrEmpty(this.proxyProperties.ProxyUser))
                    webProxy.Credentials = new NetworkCredential(this.proxyProperties.ProxyUser, this.proxyProperties.ProxyPassword);
                webClient.Proxy = webProxy;
            }
        }

        public void Dispose()
        {
            if (disposed)
                return;
            webClient?.Dispose();
            disposed = true;
        }
    }
}
