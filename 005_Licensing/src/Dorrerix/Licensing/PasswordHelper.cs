/*
 * Character sets for password text; both letter sets leave out O and o.
 */
namespace Dorrerix.Licensing
{
    public static class PasswordHelper
    {
        const string UpperCaseChars = "QWERTYUIPASDFGHJKLZXCVBNM";
        const string LowerCaseChars = "qwertyuipasdfghjklzxcvbnm";
        const string DigitChars = "1234567890";
        const string SpecialChars = "@#$";
        /// <summary>
        /// AllChars equals the other four sets joined in order, so edits there must be repeated
        /// here.
        /// </summary>
        const string AllChars = "QWERTYUIPASDFGHJKLZXCVBNMqwertyuipasdfghjklzxcvbnm1234567890@#$";
    }
}
