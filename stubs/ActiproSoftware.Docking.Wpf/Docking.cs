// Stand-in for the Actipro WPF Docking library (commercial, cannot be had here). Plain WPF containers with
// the type names that the project's code and XAML use; no docking, floating or layout logic is rebuilt.
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.actiprosoftware.com/winfx/xaml/docking", "ActiproSoftware.Windows.Controls.Docking")]

namespace ActiproSoftware.Windows.Controls.Docking
{
    /// <summary>Stand-in: root of a docking layout.</summary>
    public class DockSite : ContentControl
    {
    }

    /// <summary>Stand-in: lays its children out side by side.</summary>
    public class SplitContainer : StackPanel
    {
    }

    /// <summary>Stand-in: holds tool windows.</summary>
    public class ToolWindowContainer : ItemsControl
    {
    }

    /// <summary>Stand-in: the document area of a dock site.</summary>
    public class Workspace : ContentControl
    {
    }

    /// <summary>Stand-in: host of tabbed documents.</summary>
    public class TabbedMdiHost : ContentControl
    {
    }

    /// <summary>Stand-in: holds tabbed documents.</summary>
    public class TabbedMdiContainer : ItemsControl
    {
    }

    /// <summary>Stand-in: base of tool and document windows.</summary>
    public class DockingWindow : ContentControl
    {
    }

    /// <summary>Stand-in: a tool window.</summary>
    public class ToolWindow : DockingWindow
    {
    }

    /// <summary>Stand-in: how a document tab flashes to draw attention.</summary>
    public enum TabFlashMode
    {
        Activity
    }
}
