/*
 * Two public mutable static strings any code can read or overwrite.
 */
namespace Dorrerix.Licensing
{
    public static class SoftwareFeatures
    {
        public static string DontCheckLicenseFile2;
        public static string Diag;
    }
}
