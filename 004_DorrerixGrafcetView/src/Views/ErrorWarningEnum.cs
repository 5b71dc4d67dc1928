/*
 * Two severities with fixed values, Warning 0 and Error 1, so Warning is the default.
 */
namespace Dorrerix.Grafcet.View.Views
{
    public enum ErrorWarningEnum
    {
        Warning = 0,
        Error = 1,
    }
}
