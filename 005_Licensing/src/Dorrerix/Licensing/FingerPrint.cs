/*
 * Keeps seven static string parts that all FingerPrint instances share, and imports the
 * cryptography and Windows registry namespaces.
 */
using System.Security.Cryptography;
using Microsoft.Win32;

namespace Dorrerix.Licensing
{
    /// <summary>
    /// creates the finger print number
    /// </summary>
    public class FingerPrint
    {
        static string idPart1;
        static string idPart2;
        static string idPart3;
        static string idPart4;
        static string idPart5;
        static string idPart6;
        static string idPart7;
    }
}
