namespace Dorrerix.Device
{
    /// <summary>
    /// Driver of an IO device that a switch can be linked to.
    /// </summary>
    public interface IDorrerixDeviceDriverV1
    {
    }
}

namespace Dorrerix.Device.Plugin.S7ag
{
    /// <summary>
    /// S7 device of the GRAFCET engine.
    /// </summary>
    public class S7Ag
    {
    }
}
