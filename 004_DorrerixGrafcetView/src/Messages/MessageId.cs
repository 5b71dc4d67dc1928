namespace Dorrerix.Grafcet.View.Messages
{
    /// <summary>
    /// Ids of the messages the editor's view models post to each other.
    /// </summary>
    public enum MessageId
    {
        RefreshNotWhileUpdateGrafcetCollection,
        UserSelectionChanged,
        DoUpdateGrafcetCollection,
    }
}
