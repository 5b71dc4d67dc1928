namespace Dorrerix.Grafcet.View.Model
{
    /// <summary>
    /// Layout settings of the IO panel, saved with the project.
    /// </summary>
    public class IoPanelSettings
    {
    }
}
