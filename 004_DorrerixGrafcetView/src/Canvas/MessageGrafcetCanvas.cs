/*
 * Carries one flag, SymbolicHasChanged, which is false until set.
 */
namespace Dorrerix.Grafcet.View.Canvas;

public class MessageGrafcetCanvas
{
    #region properties

    public bool SymbolicHasChanged { get; set; }
    #endregion

}
