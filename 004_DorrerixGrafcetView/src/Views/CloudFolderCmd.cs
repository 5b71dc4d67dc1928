/*
 * A static holder of two public strings and a private folder string, with one copy shared by the
 * whole application.
 */
namespace Dorrerix.Grafcet.View.Views
{
    public static class CloudFolderCmd
    {
        public static string php;

        public static string uploadphp;

        private static string _folder;
    }
}
