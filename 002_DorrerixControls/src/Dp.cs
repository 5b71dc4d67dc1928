namespace Dorrerix.Controls
{
    /// <summary>
    /// One saved data point of a trend channel: X in milliseconds, Y the value.
    /// </summary>
    public struct Dp
    {
        public double X { get; set; }

        public double Y { get; set; }
    }
}
