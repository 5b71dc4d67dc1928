namespace Dorrerix.Mvvm.Messages
{
    /// <summary>
    /// Button the user closed a Dorrerix message box with.
    /// </summary>
    public enum DorrerixMessageBoxResult
    {
        None,
        Ok,
        Cancel,
        Yes,
        No
    }
}
