/*
 * Static string helpers: search and replace, number parsing that does not depend on the culture,
 * random passwords, finding digits, brackets, XML tag content and byte/bit addresses, and
 * formatting of millisecond durations. The methods work only on their arguments and keep no state.
 * GeneratePassword reads the character-set constants. GetByteBitAddressFromString builds on
 * GetFirstIntegerInString for its byte part.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Dorrerix.Utils
{
    public static class StringUtils
    {
        private const string AlphaCaps = "QWERTYUIOPASDFGHJKLZXCVBNM";
        private const string AlphaLow = "qwertyuiopasdfghjklzxcvbnm";
        private const string Numerics = "1234567890";
        private const string Special = "@#$";
        /// <summary>
        /// Pool for every password character after the first: 26 + 26 + 10 + 3 = 65 characters.
        /// </summary>
        private const string AllChars = AlphaCaps + AlphaLow + Numerics + Special;

        //ersetzt substrings
        public static string SearchAndReplace(string workingString, string searchString, string replaceString, bool matchWord, bool matchCase)
        {

            // searchString goes into the pattern without escaping, so regex metacharacters keep
            // their meaning, and replaceString may use $ substitutions. For example, "cat" with
            // matchWord true and matchCase false gives (?i)\bcat\b.
            Regex regex = new Regex(string.Format("{0}{1}{2}{1}", matchCase ? "" : "(?i)", matchWord ? @"\b" : "", searchString));

            return regex.Replace(workingString, replaceString);
        }

        //konvertiert strings, die . oder , enthalten ohne den current culture info abhängig machen zu müssen
        public static double GetDouble(string sparam)
        {
            double dblReturn = 0;


            // da ich erst irgendwann feststelle, ob . oder , verwendet wird
            if (!double.TryParse(sparam, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out dblReturn))
            {
                // If a dot is present, dots are taken as thousands separators and the comma as the
                // decimal mark. "1.234,5" becomes "1234,5" and then "1234.5", and "3,5" becomes
                // "3.5".
                if (sparam.IndexOf('.') != -1)
                {
                    sparam = sparam.Replace(".", "").Replace(',', '.');
                }
                else
                {
                    sparam = sparam.Replace(',', '.');
                }


                if (!double.TryParse(sparam, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out dblReturn))
                {
                    // Text that still cannot be parsed gives 0, so a result of 0 may also mean
                    // failure.
                    dblReturn = 0;
                }
            }

            return dblReturn;
        }

        /**
        * 
        * genrierung eines zufallspasswortes
        * @param int $length
        * @return string password
        * 
        */
        public static string GeneratePassword(int length)
        {

            using (var rand = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                byte[] randomBytes = new byte[4];

                string result = "";

                for (int i = 0; i < length; i++)
                {

                    rand.GetBytes(randomBytes);
                    // Dividing by 2^32 maps the random uint into [0, 1), so Math.Floor(index *
                    // Length) is always a valid index. uint.MaxValue gives a value just under 1,
                    // which selects the last character.
                    double index = BitConverter.ToUInt32(randomBytes, 0) / ((double)uint.MaxValue + 1);

                    if (i == 0)
                    {
                        // The first character is always an uppercase letter. A length of 0 or less
                        // returns an empty string.
                        result += AlphaCaps.ToCharArray()[(int)Math.Floor(index * AlphaCaps.Length)].ToString();
                    }
                    else
                    {
                        result += AllChars.ToCharArray()[(int)Math.Floor(index * AllChars.Length)].ToString();
                    }
                }

                return result;
            }

        }

        public static bool GetFirstIntegerInString(string str, out int intReturn)
        {
            int i2;
            intReturn = 0;
            // Finds the first run of digits and converts it. The inner loop stops at the first
            // non-digit or at the last character, so "ab12" gives 12 and "a7b9" gives 7. With no
            // digit it returns false and intReturn stays 0. Convert.ToInt32 throws if the run is
            // too long for an int.
            for (int i = 0; i < str.Length; i++)
            {
                if(char.IsDigit(str[i]))
                {
                    int iDigitStart = i;
                    for (i2 = i; i2 < str.Length; i2++)
                    {
                        if (!char.IsDigit(str[i2]))
                        {
                            var digitString = str.Substring(iDigitStart, i2 - iDigitStart);
                            intReturn = Convert.ToInt32(digitString);
                            return true;
                        }
                        else if(i2 == str.Length-1)
                        {
                            var digitString = str.Substring(iDigitStart, i2 - iDigitStart+1);
                            intReturn = Convert.ToInt32(digitString);
                            return true;
                        }
                    }
                    break;
                }
            }
            return false;
        }


        public static bool OnlyDigitsInString(string str)
        {
            // An empty string returns true.
            for (int i = 0; i < str.Length; i++)
            {
                if (!char.IsDigit(str[i]))
                {
                    return false;
                }
            }
            return true;
        }

        public static string InitialStringTillDigit(string str)
        {
            // Returns the text before the first digit, or the whole string if there is no digit.
            // For example, "Motor12x" gives "Motor".
            string strReturn = "";
            foreach (var character in str)
            {
                if (char.IsDigit(character)) break;
                strReturn += character;
            }
            return strReturn;
        }

        public static int CountOfSubString(string str, string substring)
        {
            // Case is ignored, as in the count below. Matches are not
            // overlapping: "aaaa" with "aa" gives 2. An empty substring gives 0.
            if (!str.Contains(substring, StringComparison.OrdinalIgnoreCase)) return 0;
            var substringLen = substring.Length;
            if (substringLen == 0) return 0;

            str = str.ToLower();
            substring = substring.ToLower();

            int count = 0;

            while (true)
            {
                var index = str.IndexOf(substring, StringComparison.Ordinal);
                if (index >= 0)
                {
                    // Each match cuts the string just after it, so the next search starts past the
                    // match.
                    str = str.Substring(index + substringLen);
                    count++;
                }
                else
                {
                    break;
                }
            }
            return count;
        }


        public static int GetPositionOfCloseBracket(string str, int openPos, char open, char close)
        {
            // The opening character at openPos counts as already opened. For example, "(a(b)c)"
            // with openPos 0 reaches two opens and two closes at index 6. A match can only be
            // found at openPos + 1 or later, so a return of 0 means no match.
            int iOpened = 1;
            int iClosed = 0;



            for (int i = openPos + 1; i < str.Length; i++)
            {
                if (str[i] == open)
                {
                    iOpened += 1;
                }
                if (str[i] == close)
                {
                    iClosed += 1;
                    if (iOpened == iClosed)
                    {
                        return i;
                    }
                }
            }
            return 0;
        }

        public static string RemoveSpaces(string str)
        {
            // Split with a null separator splits on every whitespace character, so tabs and
            // newlines are removed as well as spaces.
            return string.Join("", str.Split((string[])null, StringSplitOptions.RemoveEmptyEntries));
        }

        public static bool VersionStringToInt16(string version, out int versionInt)
        {
            try
            {
                versionInt = 0;
                // Dots are removed before parsing, so "1.2.3" gives 123, and "1.23" and "12.3"
                // both give 123. Text that is not numeric, or null, is caught and gives false with
                // 0.
                string s = version.Replace(".", "");
                versionInt = Convert.ToInt32(s);
                return true;
            }
            catch(Exception)
            {
                versionInt = 0;
                return false;
            }
        }

        //liefert Inhalt aus XML basierend auf Tag
        public static string GetTokenInXml(string xmlToken, string xmlContent)
        {
            // A plain text search for the first <tag> and the first </tag>. Attributes, nesting
            // and escaping are not handled, and the tag name is not checked.
            var start = string.Format("<{0}>", xmlToken);
            var end = string.Format("</{0}>", xmlToken);

            var indexStart = xmlContent.IndexOf(start, StringComparison.Ordinal);
            if (indexStart >= 0)
            {
                var indexEnd = xmlContent.IndexOf(end, StringComparison.Ordinal);
                // The end tag is searched from the start of the content, so "__not_found" also
                // comes back when the first closing tag comes before the first opening tag.
                if (indexEnd > indexStart)
                {
                    var indexToken = indexStart + start.Length;
                    return xmlContent.Substring(indexToken, indexEnd - indexToken);
                }
            }
            return "__not_found";
        }

        public static string GetDurationShortString(uint ms)
        {
            string strReturn = "";
            uint factorSeconds = 1000;
            uint factorMinutes = 1000 * 60;
            uint factorHours = 1000 * 60 * 60;
            

            // A value strictly above a unit gets the full breakdown. For example, 3,723,004 ms
            // gives "1h 2m 3s 4ms", and 7,200,000 gives "2h 0m 0s 0ms". A value of exactly one
            // hour, minute or second is short: "1h", "1m" or "1s".
            if (ms > factorHours)
            {
                uint hours = ms/ factorHours;
                ms -= hours * factorHours;

                uint minutes = ms/ factorMinutes;
                ms -= minutes * factorMinutes;

                uint seconds = ms/ factorSeconds;
                ms -= seconds * factorSeconds;

                uint msec = ms;

                strReturn = $"{hours}h {minutes}m {seconds}s {msec}ms";


            }
            else if (ms == factorHours)
            {
                strReturn = "1h";
            }
            else if (ms > factorMinutes)
            {
                uint minutes = ms / factorMinutes;
                ms -= minutes * factorMinutes;

                uint seconds = ms / factorSeconds;
                ms -= seconds * factorSeconds;

                uint msec = ms;

                strReturn = $"{minutes}m {seconds}s {msec}ms";

            }
            else if (ms == factorMinutes)
            {
                strReturn = "1m";
            }
            else if (ms > factorSeconds)
            {
                uint seconds = ms / factorSeconds;
                ms -= seconds * factorSeconds;

                uint msec = ms;

                strReturn = $"{seconds}s {msec}ms";

            }
            else if (ms == factorSeconds)
            {
                strReturn = "1s";
            }
            else
            {
                strReturn = $"{ms}ms";
            }

            return strReturn;
        }

        public static int GetNumberOfCharacter(string str, char c)
        {
            var number = 0;
            foreach (var character in str)
            {
                // Compares chars exactly, with case.
                if (character == c) number++;
            }
            return number;
        }

        public static bool GetByteBitAddressFromString(string address, out int byteAddress, out int bitAddress)
        {
            byteAddress = 0;
            bitAddress = 0;
            var returnValue = GetFirstIntegerInString(address, out byteAddress);
            if (!returnValue)
            {
                return false;
            }

            // The byte part is the first digit run. The bit part is everything after the first
            // dot, which must be a number or Convert throws. For example, "DB5.3" gives byte 5,
            // bit 3. Without a dot the bit stays 0.
            int ind = address.IndexOf(".", StringComparison.Ordinal);
            if (ind >= 0)
            {
                var sbit = address.Substring(ind + 1);
                bitAddress = Convert.ToInt16(sbit);
            }
            return true;
        }
    }
}
