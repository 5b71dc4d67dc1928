/*
 * Downloads a URL to a local file on a thread-pool task, through the proxy when one is given. An
 * existing target is deleted before the try, so a failed delete propagates. Every error inside the
 * try, including a malformed URL, is discarded, so callers must check the target file.
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace Dorrerix.Utils
{
    public static class InternetUpdateCheck
    {
        public static async Task StartDownloadAsync(WebProxy proxy, string url, string targetFile)
        {
            await Task.Run(() =>
            {
                WebClient WC = new WebClient();
                if (proxy != null) { WC.Proxy = proxy; }
                if (File.Exists(targetFile)) { File.Delete(targetFile); }
                try
                {
                    WC.DownloadFile(new Uri(url), targetFile);
                }
                catch (Exception)
                {
                }
            });
        }
    }
}
