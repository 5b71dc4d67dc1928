namespace Dorrerix.SpsVisu.Core.Model;

/// <summary>
/// Pairs a command type with a free-form string argument; CmdInfo starts empty rather than null so
/// consumers can read it without a null check.
/// </summary>
public class CanvasCommand
{
   #region public properties

   /// <summary>
   /// Cmd       : CanvasCommandType
   /// 
   /// Command   : enum CanvasCommandType    
   /// </summary>
   public CanvasCommandType Cmd { get; set; }

   /// <summary>
   /// CmdInfo : string
   /// 
   /// Command info : depend on CommandType
   /// </summary>
   public string CmdInfo { get; set; } = "";

   #endregion public properties
}
