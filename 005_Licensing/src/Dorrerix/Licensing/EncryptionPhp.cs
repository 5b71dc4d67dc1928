/*
 * Static class holding four class-level strings shared by every caller in the process.
 */
namespace Dorrerix.Licensing
{
    public static class EncryptionPhp
    {
        static string firstValue;
        static string secondValue;
        static string thirdValue;
        static string fourthValue;
    }
}
