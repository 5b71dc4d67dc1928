namespace Dorrerix.Grafcet.View.Business.DeviceM
{
    /// <summary>
    /// View model of the connected GRAFCET engine device.
    /// </summary>
    public class OnlineDeviceViewModel
    {
    }
}
