/*
 * Holds the state of one canvas tab: its name, its read-only, closable and selected flags, and the
 * docking window and view it belongs to. Except for the two flash settings, every property writes
 * through the base class's Set, passing a reference to its own backing field.
 */
using ActiproSoftware.Windows.Controls.Docking;
using Dorrerix.Mvvm;
using System.Drawing;
using System.Windows;

namespace Dorrerix.SpsVisu.Core.Model;

public class CanvasTab : DorrerixModelBaseOnlyNotifyChanged
{   
    #region public properties


    /// <summary>
    /// The flash settings are plain auto-properties, so assigning them bypasses Set.
    /// </summary>
    public TabFlashMode TabFlashMode { get; set; } = TabFlashMode.Activity;

    public Color TabFlashColor { get; set; } = Color.WhiteSmoke;


    public string CanvasTabName
    {                                             
        get => _CanvasTabName;
        set => Set(ref _CanvasTabName, value);          
    }                                             
    private string _CanvasTabName = "";


    public bool IsReadOnly
    {
        get => _IsReadOnly;
        set => Set(ref _IsReadOnly, value);
    }
    private bool _IsReadOnly = false;


    public bool CanClose
    {
        get => _CanClose;
        set => Set(ref _CanClose, value);
    }
    private bool _CanClose = true;


    public bool IsSelectedTab
    {
        get => _IsSelectedTab;
        set => Set(ref _IsSelectedTab, value);
    }
    private bool _IsSelectedTab = false;


    public object DocumentWindow
    {
        get => _DocumentWindow;
        set => Set(ref _DocumentWindow, value);
    }
    /// <summary>
    /// Starts as null despite the non-nullable type, so read it only after a window has been
    /// assigned.
    /// </summary>
    private object _DocumentWindow = null!;  


    public object View
    {
        get => _View;
        set => Set(ref _View, value);
    }
    private object _View = null!;   


    #endregion public properties


}
