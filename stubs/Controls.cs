// Stand-in for the commercial docking library that src/ is written against: the controls that the
// designer code ties to a manager, and the plain Windows Forms controls the manager lays panes out
// with: a captioned window per pane, a view per dock area, and tabs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    /// <summary>A control that the designer code ties to a manager through Owner.</summary>
    public class DockControlBase : Control
    {
        private UltraDockManager owner;

        public UltraDockManager Owner
        {
            get { return owner; }
            set { owner = value; value.Register(this); }
        }
    }

    /// <summary>The designer's window for a pane; it stays hidden.</summary>
    public class DockableWindow : DockControlBase
    {
    }

    /// <summary>The designer's docking area; it stays hidden.</summary>
    public class WindowDockingArea : DockControlBase
    {
    }

    /// <summary>Shows a tab for each unpinned pane whose area docks at this control's Dock side.</summary>
    public class UnpinnedTabArea : DockControlBase
    {
    }

    /// <summary>Shows the unpinned pane whose tab was clicked, over the docked panes.</summary>
    public class AutoHideControl : DockControlBase
    {
    }

    internal static class ChildControls
    {
        /// <summary>Makes children the controls of parent, moving only those that are not there yet.</summary>
        internal static void Set(Control parent, IList<Control> children)
        {
            foreach (var old in parent.Controls.Cast<Control>().Except(children).ToArray())
            {
                parent.Controls.Remove(old);
            }
            foreach (var child in children)
            {
                if (child.Parent != parent)
                {
                    parent.Controls.Add(child);
                }
            }
        }
    }

    /// <summary>A pane: its Control fills the space under a caption that shows its Text.</summary>
    internal class PaneWindow : Panel
    {
        private readonly Label caption = new Label
        {
            Dock = DockStyle.Top,
            Height = 18,
            TextAlign = ContentAlignment.MiddleLeft,
            BackColor = SystemColors.ActiveCaption,
            ForeColor = SystemColors.ActiveCaptionText
        };

        internal void ShowPane(DockableControlPane pane)
        {
            caption.Text = pane.Text;
            var control = pane.Control;
            ChildControls.Set(this, control == null ? new Control[] { caption } : new[] { caption, control });
            if (control != null)
            {
                control.Dock = DockStyle.Fill;
                control.BringToFront();
            }
        }
    }

    /// <summary>
    /// A dock area's pinned panes: stacked or side by side, sharing the space in proportion to their
    /// Size, or one at a time over a strip of tabs.
    /// </summary>
    internal class AreaView : Panel
    {
        private const int Gap = 5;
        private readonly DockAreaPane area;
        private readonly Panel strip = new Panel { Dock = DockStyle.Bottom, Height = PaneTab.Thickness };
        private DockableControlPane[] shown = new DockableControlPane[0];

        internal AreaView(DockAreaPane area)
        {
            this.area = area;
        }

        private bool Tabbed
        {
            get { return area.ChildPaneStyle == ChildPaneStyle.TabGroup; }
        }

        internal void Rebuild()
        {
            shown = area.PinnedPanes;
            var selected = shown.Length == 0
                ? null
                : shown[Math.Max(0, Math.Min(area.SelectedTabIndex, shown.Length - 1))];
            var children = shown.Select(pane => (Control)pane.Window).ToList();
            if (Tabbed)
            {
                children.Add(strip);
            }
            ChildControls.Set(this, children);
            PaneTab.Arrange(strip, Tabbed ? shown : new DockableControlPane[0], false, selected);
            foreach (var pane in shown)
            {
                pane.Window.Dock = DockStyle.None;
                pane.Window.Visible = !Tabbed || pane == selected;
            }
            Visible = shown.Length > 0;
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var bounds = DisplayRectangle;
            if (Tabbed)
            {
                bounds.Height -= strip.Height;
                foreach (var pane in shown)
                {
                    pane.Window.Bounds = bounds;
                }
                return;
            }
            var across = area.ChildPaneStyle == ChildPaneStyle.VerticalSplit;
            var origin = across ? bounds.Left : bounds.Top;
            var room = (across ? bounds.Width : bounds.Height) - Gap * (shown.Length - 1);
            var total = shown.Sum(pane => across ? pane.Size.Width : pane.Size.Height);
            int start = origin, weight = 0, gaps = 0;
            foreach (var pane in shown)
            {
                weight += across ? pane.Size.Width : pane.Size.Height;
                var end = origin + room * weight / total + Gap * gaps++;
                pane.Window.Bounds = across
                    ? new Rectangle(start, bounds.Top, end - start, bounds.Height)
                    : new Rectangle(bounds.Left, start, bounds.Width, end - start);
                start = end + Gap;
            }
        }
    }

    /// <summary>A pane's tab, with its Text; clicking it hands the pane to the manager.</summary>
    internal class PaneTab : Button
    {
        internal const int Thickness = 21;
        private readonly DockableControlPane pane;
        private bool vertical;
        private bool selected;

        internal PaneTab(DockableControlPane pane)
        {
            this.pane = pane;
        }

        /// <summary>Lines up the tabs of panes in parent, along its height when vertical.</summary>
        internal static void Arrange(Control parent, DockableControlPane[] panes, bool vertical, DockableControlPane selected)
        {
            ChildControls.Set(parent, panes.Select(pane => (Control)pane.Tab).ToArray());
            var offset = 0;
            foreach (var pane in panes)
            {
                var tab = pane.Tab;
                tab.Text = pane.Text;
                tab.vertical = vertical;
                tab.selected = pane == selected;
                var length = TextRenderer.MeasureText(tab.Text, tab.Font).Width + 12;
                tab.Bounds = vertical
                    ? new Rectangle(0, offset, Thickness, length)
                    : new Rectangle(offset, 0, length, Thickness);
                tab.Invalidate();
                offset += length;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            pane.DockAreaPane?.Manager?.TabClicked(pane);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            var graphics = pevent.Graphics;
            graphics.Clear(selected ? SystemColors.Window : SystemColors.Control);
            ControlPaint.DrawBorder(graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            var bounds = ClientRectangle;
            if (vertical)
            {
                // Turned a quarter clockwise, the text reads from top to bottom.
                graphics.TranslateTransform(Width, 0);
                graphics.RotateTransform(90);
                bounds = new Rectangle(0, 0, Height, Width);
            }
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            using (var brush = new SolidBrush(ForeColor))
            {
                graphics.DrawString(Text, Font, brush, bounds, format);
            }
        }
    }
}
