namespace Dorrerix.Grafcet.View.Model
{
    /// <summary>
    /// 64-bit value of the interpreter (accumulators, logged values, new data for the device).
    /// </summary>
    public class Any64
    {
    }
}
