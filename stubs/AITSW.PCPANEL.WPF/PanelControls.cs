// Stand-in for the AITSW PCPANEL ("ControlZ") WPF panel controls (commercial, cannot be had here). The
// project names these control types only; plain controls with no look of their own.
using System.Windows.Controls;

namespace AITSW.PCPANEL.WPF
{
    public class Frame : Control { }
    public class PushButton : Control { }
    public class Label : Control { }
    public class Lamp : Control { }
    public class Tacho : Control { }
    public class Tube : Control { }
    public class Pump : Control { }
    public class Valve : Control { }
    public class SelectorSwitch : Control { }
    public class HVSlider : Control { }
}
