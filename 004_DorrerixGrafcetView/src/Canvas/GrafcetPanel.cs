/*
 * Declares the main Grafcet panel as a WPF user control and holds references to its parts: grids,
 * a docking site with tool windows for Grafcet items and for the symbolic view, a tabbed MDI
 * workspace, an error and warnings view, an I/O panel, an engine label and a text box for term
 * help. Private fields keep a loaded flag, the panel's view model and a zoom factor.
 */
namespace Dorrerix.Grafcet.View.Canvas {
  using System.Drawing;
  using System.Drawing.Printing;
  using System.Runtime.Versioning;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Media;
  using ActiproSoftware.Windows;
  using ActiproSoftware.Windows.Controls;
  using ActiproSoftware.Windows.Controls.Docking;
  using Business;
  using Business.rt;
  using Controls;
  using Device.Connectors;
  using Dialogs;
  using Model;
  using Mvvm;
  using Utils;
  using Views;
  using Clipboard = System.Windows.Clipboard;
  using Color = System.Windows.Media.Color;
  using FontFamily = System.Windows.Media.FontFamily;
  using MessageBox = System.Windows.MessageBox;
  using Point = System.Drawing.Point;
  using Rectangle = System.Drawing.Rectangle;
  using ToolBar = System.Windows.Controls.ToolBar;

  public class GrafcetPanel : System.Windows.Controls.UserControl {
    private bool isLoaded;
    private GrafcetPanelVm viewModel;
    /// <summary>
    /// It has no initializer, so the zoom factor is 0 rather than 1 until code sets it.
    /// </summary>
    private double zoomFactor;
    /// <summary>
    /// These fields are internal, so other classes in the same assembly can reach these controls
    /// directly.
    /// </summary>
    internal System.Windows.Controls.Grid MainGrid;
    internal System.Windows.Controls.Grid GridIcons;
    internal ActiproSoftware.Windows.Controls.Docking.DockSite MyDockSite;
    internal ActiproSoftware.Windows.Controls.Docking.ToolWindow ToolWindowGrafcetItems;
    internal System.Windows.Controls.Grid GridIconsLeft;
    internal Dorrerix.Controls.XamlIcon XamlIconConnectionLineH;
    internal ActiproSoftware.Windows.Controls.Docking.Workspace Workspace;
    internal ActiproSoftware.Windows.Controls.Docking.TabbedMdiHost TabbedMdiHost;
    internal ActiproSoftware.Windows.Controls.Docking.TabbedMdiContainer TabbedMdiContainer;
    internal ActiproSoftware.Windows.Controls.Docking.ToolWindow ToolWindowOfSymbolicView;
    internal Dorrerix.Grafcet.View.Views.ErrorAndWarningsView ErrorAndWarningsViewInstance;
    internal Dorrerix.Grafcet.View.Controls.IoPanel IoPanel;
    internal System.Windows.Controls.Label LabelEngine;
    internal System.Windows.Controls.TextBox TextBoxTermHelper;
  }
}
