/*
 * Checks that a string is a dotted IPv4 address: exactly four parts split by dots, each parsing as
 * a byte (0–255).
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Interop;

namespace Dorrerix.Utils
{
    public static class Validate
    {
        public static bool ValidateIPv4(string ipString)
        {
            byte tempForParsing;

            if (String.IsNullOrWhiteSpace(ipString))
            {
                return false;
            }

            string[] splitValues = ipString.Split('.');
            if (splitValues.Length != 4)
            {
                return false;
            }

            // byte.TryParse also accepts surrounding whitespace and a leading sign, so " 1" and
            // "+1" pass, while "256" fails.
            return splitValues.All(r => byte.TryParse(r, out tempForParsing));
        }
    }
}
