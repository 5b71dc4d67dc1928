namespace Dorrerix.Grafcet.View.Controls
{
    /// <summary>
    /// View model of the IO panel (switches and analog controls of the simulator).
    /// </summary>
    public class IoPanelVm
    {
    }

    /// <summary>
    /// Properties of an analog input control.
    /// </summary>
    public class AnalogProperties
    {
    }
}
