/*
 * Carries one log message, empty by default, as a plain auto-property that bypasses the base
 * class's Set.
 */
using Dorrerix.Mvvm;

namespace Dorrerix.SpsVisu.Core.Model;

public class LogItem : DorrerixModelBaseOnlyNotifyChanged
{
   #region public properties
   #region Message

   /// <summary>
   /// Message : string
   /// </summary>
   public string Message { get; set; } = "";

   #endregion Message



   #endregion public properties
}
