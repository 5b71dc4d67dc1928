// Stand-in for the RALSARO ComDrvS7 PLC driver library (commercial, not obtainable here).
// The project names only this type; there is no driver behind it, so nothing can connect.
namespace RALSARO.ComDrvS7V6_Net
{
    /// <summary>
    /// Stand-in for the ComDrvS7 driver object; no S7 communication is possible in this build.
    /// </summary>
    public class ComDrvS7V6
    {
    }
}
