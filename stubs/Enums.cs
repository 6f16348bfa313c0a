// Stand-in for the commercial docking library that src/ is written against: the enumerations
// that src/ uses, with only the values it names.
using System.Windows.Forms;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
}

namespace Infragistics.Win.UltraWinDock
{
    /// <summary>The side of the host that a dock area docks to; each value is that side's DockStyle.</summary>
    public enum DockedLocation
    {
        DockedLeft = DockStyle.Left,
        DockedBottom = DockStyle.Bottom,
        DockedFill = DockStyle.Fill
    }

    /// <summary>How an area shows its panes: stacked (the default), side by side, or one at a time as tabs.</summary>
    public enum ChildPaneStyle { HorizontalSplit, VerticalSplit, TabGroup }

    /// <summary>FillContainer: each area fills the host. GridBagLayout: each area docks at its DockedLocation.</summary>
    public enum DockAreaLayoutStyle { FillContainer, GridBagLayout }

    public enum WindowStyle { SlidingWindow, VisualStudio2005 }

    public enum DragWindowStyle { LayeredWindowWithIndicators }
}
