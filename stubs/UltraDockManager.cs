// Stand-in for the commercial docking library that src/ is written against: the manager that lays
// its dock areas out in the host with plain Windows Forms controls. It draws no close, menu or pin
// button; the settings it has nothing to draw for are plain properties.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public class PaneSettings
    {
        public DefaultableBoolean AllowClose { get; set; }
        public DefaultableBoolean AllowDockAsTab { get; set; }
        public DefaultableBoolean AllowDockBottom { get; set; }
        public DefaultableBoolean AllowDockLeft { get; set; }
        public DefaultableBoolean AllowDockRight { get; set; }
        public DefaultableBoolean AllowDockTop { get; set; }
        public DefaultableBoolean AllowDragging { get; set; }
        public DefaultableBoolean AllowFloating { get; set; }
        public DefaultableBoolean AllowMaximize { get; set; }
        public DefaultableBoolean AllowMinimize { get; set; }
        public DefaultableBoolean AllowPin { get; set; }
        public DefaultableBoolean AllowResize { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        private Control hostControl;
        private DockAreaLayoutStyle layoutStyle;
        private bool initializing;
        private readonly List<UnpinnedTabArea> unpinnedTabAreas = new List<UnpinnedTabArea>();
        private AutoHideControl autoHideControl;
        private DockableControlPane flyout;

        public UltraDockManager(IContainer container)
        {
            container.Add(this);
            DockAreas = new DockAreasCollection(this);
            ControlPanes = new ControlPanesCollection(this);
        }

        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();

        public DockAreasCollection DockAreas { get; }

        public ControlPanesCollection ControlPanes { get; }

        public bool AnimationEnabled { get; set; }
        public int AutoHideDelay { get; set; }
        public bool ShowCloseButton { get; set; }
        public DefaultableBoolean ShowMenuButton { get; set; }
        public bool ShowPinButton { get; set; }
        public WindowStyle WindowStyle { get; set; }
        public DragWindowStyle DragWindowStyle { get; set; }

        /// <summary>The control the dock areas show in.</summary>
        public Control HostControl
        {
            get { return hostControl; }
            set { hostControl = value; Relayout(); }
        }

        public DockAreaLayoutStyle LayoutStyle
        {
            get { return layoutStyle; }
            set { layoutStyle = value; Relayout(); }
        }

        internal DockableControlPane[] AllPanes
        {
            get { return DockAreas.SelectMany(area => area.Panes.OfType<DockableControlPane>()).ToArray(); }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Relayout();
        }

        /// <summary>
        /// Ties a control of the designer code to this manager: tab areas and the auto-hide control
        /// are used for unpinned panes; the designer's own windows and docking areas stay hidden,
        /// since each pane shows in a window of the manager's.
        /// </summary>
        internal void Register(Control control)
        {
            var tabArea = control as UnpinnedTabArea;
            if (tabArea != null)
            {
                unpinnedTabAreas.Add(tabArea);
            }
            else if (control is AutoHideControl)
            {
                autoHideControl = (AutoHideControl)control;
            }
            else
            {
                control.Visible = false;
            }
            Relayout();
        }

        /// <summary>A tab selects its pinned pane, or shows or hides its unpinned pane.</summary>
        internal void TabClicked(DockableControlPane pane)
        {
            if (pane.Pinned)
            {
                var area = pane.DockAreaPane;
                area.SelectedTabIndex = System.Array.IndexOf(area.PinnedPanes, pane);
            }
            else
            {
                flyout = flyout == pane ? null : pane;
                Relayout();
            }
        }

        internal void Relayout()
        {
            if (hostControl == null || initializing)
            {
                return;
            }
            hostControl.SuspendLayout();
            var allPanes = AllPanes;
            foreach (var pane in allPanes)
            {
                pane.Window.ShowPane(pane);
            }
            foreach (var area in DockAreas)
            {
                var view = area.View;
                if (view.Parent != hostControl)
                {
                    hostControl.Controls.Add(view);
                }
                view.Dock = layoutStyle == DockAreaLayoutStyle.FillContainer
                    ? DockStyle.Fill
                    : (DockStyle)area.DockedLocation;
                view.Size = area.Size;
                view.Rebuild();
                view.BringToFront();
            }
            foreach (var tabArea in unpinnedTabAreas)
            {
                var vertical = tabArea.Dock == DockStyle.Left || tabArea.Dock == DockStyle.Right;
                var panes = allPanes.Where(pane =>
                    !pane.Pinned && (DockStyle)pane.DockAreaPane.DockedLocation == tabArea.Dock).ToArray();
                PaneTab.Arrange(tabArea, panes, vertical, flyout);
                tabArea.Visible = panes.Length > 0;
                tabArea.Size = vertical ? new Size(PaneTab.Thickness, tabArea.Height) : new Size(tabArea.Width, PaneTab.Thickness);
            }
            hostControl.ResumeLayout(true);
            ShowFlyout();
        }

        /// <summary>
        /// Shows the unpinned pane whose tab was clicked in the auto-hide control, over the docked
        /// panes beside its tab area, FlyoutSize large.
        /// </summary>
        private void ShowFlyout()
        {
            var side = flyout?.Tab.Parent as UnpinnedTabArea;
            if (side == null)
            {
                flyout = null;
            }
            if (autoHideControl == null)
            {
                return;
            }
            autoHideControl.Visible = side != null;
            if (side == null)
            {
                return;
            }
            var window = flyout.Window;
            ChildControls.Set(autoHideControl, new Control[] { window });
            window.Dock = DockStyle.Fill;
            window.Visible = true;
            var host = hostControl.ClientSize;
            var width = flyout.FlyoutSize.Width < 0 ? host.Width : flyout.FlyoutSize.Width;
            var height = flyout.FlyoutSize.Height < 0 ? host.Height : flyout.FlyoutSize.Height;
            autoHideControl.Bounds = side.Dock == DockStyle.Left
                ? new Rectangle(side.Right, 0, width, height)
                : new Rectangle(0, side.Top - height, width, height);
            autoHideControl.BringToFront();
        }
    }
}
