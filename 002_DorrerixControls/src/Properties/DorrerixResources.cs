namespace Dorrerix.Controls.Properties
{
    /// <summary>
    /// Texts of Dorrerix.Controls.
    /// </summary>
    public static class DorrerixResources
    {
        /// <summary>
        /// {0}: line break, {1}: the error.
        /// </summary>
        public const string YourMessageWasNotOnClipboard = "Your message was not copied to the clipboard.{0}{1}";
    }
}
