namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices
{
    /// <summary>
    /// Base for typed wrappers around a single value of type TValue.
    /// </summary>
    public class CustomValueType<TCustom, TValue>
    {
        protected readonly TValue Value;

        /// <summary>
        /// Stores the wrapped value; derived types pass it on from their own constructor.
        /// </summary>
        protected CustomValueType(TValue value)
        {
            Value = value;
        }
    }
}
