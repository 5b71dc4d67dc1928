/*
 * Reads the machine's network interfaces through System.Net.NetworkInformation and reports active
 * adapters by description, optionally with their IPv4 addresses. GetIpAddressOfNetworkAdapter
 * gathers the unicast addresses of up adapters with a given description and reduces them to dotted
 * IPv4 text. GetAllActiveNetworkAdapter calls it for each up adapter to build its entries, and
 * GetFirstActiveNetworkAdapter returns just one description. Adapters are identified by
 * Description throughout.
 */
using System.Linq;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Dorrerix.Utils
{
    public static class NetworkadapterHelper
    {
        //Gibt die gefundenen IPs zu einem Network Adapter Namen zurück
        public static string GetIpAddressOfNetworkAdapter(string networkadapter)
        {
            string addresses = "";

            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface adapter in nics)
            {
                // Adapters that are not Up are ignored, and every up adapter with exactly this
                // description contributes its addresses.
                if (adapter.OperationalStatus == OperationalStatus.Up && adapter.Description == networkadapter)
                {
                    IPInterfaceProperties ip = adapter.GetIPProperties();
                    // With exactly two unicast addresses only the second is taken and no separator
                    // follows it; otherwise every address is appended with a trailing space.
                    if (ip.UnicastAddresses.Count == 2)
                    { addresses += ip.UnicastAddresses[1].Address?.ToString(); }
                    else
                    { foreach (UnicastIPAddressInformation ipadr in ip.UnicastAddresses) { addresses += ipadr.Address?.ToString(); addresses += " "; } }
                }
            }

            //********* IP über Regex suchen ***********
            Regex r = new Regex("\\b\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}\\.\\d{1,3}\\b");
            // The regex keeps only runs of four dot-separated groups of 1 to 3 digits, so IPv6
            // text and other leftovers are dropped.
            MatchCollection coll = r.Matches(addresses);
            addresses = "";
            // Matches are joined with ", ", which GetAllActiveNetworkAdapter splits on; with no
            // match the result is an empty string.
            foreach (var match in coll)
            { if (addresses != "") { addresses += ", "; } addresses += match.ToString(); }

            return addresses;
        }

        // gibt eine liste mit den beschreibungen aller gefundenen aktiven network adapter zurück
        public static List<string> GetAllActiveNetworkAdapter()
        {
            List<string> liste = new List<string>();

            // alle gefundenen Adapter
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface adapter in nics)
            {
                // nächst er alle aktiven nehmen
                if (adapter.OperationalStatus == OperationalStatus.Up)
                {
                    string networkDescription = "::IP=";
                    string ips = GetIpAddressOfNetworkAdapter(adapter.Description);
                    // An adapter with several addresses gets one entry per address, formed as
                    // description, a space, "::IP=" and the address; an adapter with zero or one
                    // address is listed by its bare description.
                    if (ips.Contains(','))
                    {
                        // liste mit allen IPs erstellen
                        string[] ipparts = ips.Split(',');
                        foreach (string ippart in ipparts)
                        {
                            string newentry = string.Format("{0} {1}{2}", adapter.Description, networkDescription, ippart.Trim());
                            liste.Add(newentry);
                        }
                    }
                    else
                    {
                        liste.Add(adapter.Description);
                    }
                }
            }
            return liste;
        }

        public static string GetFirstActiveNetworkAdapter()
        {
            List<string> liste = new List<string>();

            // alle gefundenen Adapter
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface adapter in nics)
            {
                // nächst er alle aktiven nehmen
                if (adapter.OperationalStatus == OperationalStatus.Up)
                    liste.Add(adapter.Description);
            }

            // Order follows GetAllNetworkInterfaces, and with no up adapter the result is an empty
            // string.
            if (liste.Count > 0)
            {
                return liste[0];
            }

            return "";
        }
    }
}
