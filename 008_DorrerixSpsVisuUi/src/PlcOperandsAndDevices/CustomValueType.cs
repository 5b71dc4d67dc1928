namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices
{
    /// <summary>
    /// Base for typed wrappers around a single value of type TValue.
    /// </summary>
    public class CustomValueType<TCustom, TValue>
    {
        protected readonly TValue Value;
    }
}
