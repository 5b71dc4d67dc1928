namespace Dorrerix.Grafcet.View.Internet
{
    /// <summary>
    /// Translation service used by the comment translation dialog.
    /// </summary>
    public class Translator
    {
    }
}
