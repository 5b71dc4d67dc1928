using System;
using Dorrerix.Mvvm;

namespace Dorrerix.SpsVisu.Core.Model;

/// <summary>
/// Marked Serializable so the settings can be persisted and restored as one object.
/// </summary>
[Serializable]
public class RuntimeVersionSettings
   
{
   #region public properties
   #region PlcSimIsS71500

   /// <summary>
   /// PlcSimIsS71500 : bool
   /// 
   /// S7-PlcSim : WinAC RTX F or S7-PlcSim S7-300 :<br></br>
   /// false<br></br>
   /// 
   /// S7-PlcSim S7-1500<br></br>
   /// true
   /// </summary>
   public bool PlcSimIsS71500 { get; set; }

#endregion PlcSimIsS71500

#region ShowHelpOnStartup

/// <summary>
/// ShowHelpOnStartup : bool
/// </summary>
public bool  ShowHelpOnStartup { get; set; }

#endregion ShowHelpOnStartup

#region ShowAllDrivers
/// <summary>
/// ShowAllDrivers : bool
/// 
/// show all drivers in S7-PLCSIM / PLCLAB selection 
/// </summary>
public bool ShowAllDrivers { get; set; }

    #endregion ShowAllDrivers

    #region safed properties for internal use only

    /// <summary>
    /// A public field, not a property, so serializers and bindings that only look at properties
    /// skip it.
    /// </summary>
    public SimDeviceTypes SelectedSimDeviceType;

    #endregion  safed properties for internal use only

    #endregion public properties

}
