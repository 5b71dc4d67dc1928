using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Dorrerix.SpsVisu.Core.Model;

/// <summary>
/// Payload for the sync event; StringCommand defaults to empty rather than null.
/// </summary>
public class PlcLabGrafcetStudioSyncMessage
{
   /// <summary>
   /// StringCommand : string
   /// </summary>
   public string StringCommand { get; set; } = "";
  
}

/// <summary>
/// CLASS : PlcLabGrafcetStudioSync
/// 
/// Description :
///               thread save module for sync PlcRuntime & PlcLabGrafcetStudio
/// </summary>
#pragma warning disable SYSLIB1054
public class PlcLabGrafcetStudioSync
{
   #region delegate and Event

   /// <summary>
   /// Byte buffer with no reader or writer in this class.
   /// </summary>
   private List<byte> myList = new List<byte>();

   /// <summary>
   /// PlcLabGrafcetStudioEvent
   /// Announce an event for system PlcLabGrafcetStudio
   /// </summary>
   public delegate void PlcLabGrafcetStudioEvent(object source,
       PlcLabGrafcetStudioSyncMessage msg);

   /// <summary>
   /// OnPlcLabGrafcetStudioEvent 
   /// Event
   /// </summary>
   public event PlcLabGrafcetStudioEvent OnPlcLabGrafcetStudioEvent = null!;

   #endregion  delegate and Event


   #region Declare dll methods

   /// <summary>
   /// used to send streams accross process boundaries
   /// </summary>
   [DllImport("user32.dll", EntryPoint = "SendMessage")]
   public static extern Int32 SendMessage(System.IntPtr hWnd, UInt32 Msg, UInt32 wParam, Int32 lParam);


   #endregion Declare dll methods


   #region constants

   /// <summary>
   /// These constants were obtained from the MS SDK help. It's also possible to 
   /// they can be found in the win32 headers as well.
   /// </summary>
   public const int WM_APP = 0xBFFF;

   /// <summary>
   /// DORRERIX_STRING_CMD constant
   /// 
   /// command from ed to sim
   /// with string parameter
   /// </summary>  
   public const int DORRERIX_STRING_CMD = 0x03E9;

   #endregion constants


}
