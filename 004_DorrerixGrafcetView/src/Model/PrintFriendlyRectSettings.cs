namespace Dorrerix.Grafcet.View.Model
{
    /// <summary>
    /// Settings of the print-friendly rectangle on the canvas, saved with the application settings.
    /// </summary>
    public class PrintFriendlyRectSettings
    {
    }
}
