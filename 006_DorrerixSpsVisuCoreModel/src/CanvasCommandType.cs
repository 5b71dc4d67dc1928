namespace Dorrerix.SpsVisu.Core.Model;

/// <summary>
/// Kind of a CanvasCommand. No file names a command kind yet, so the enum holds no member.
/// </summary>
public enum CanvasCommandType
{
}
