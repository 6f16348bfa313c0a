// Stand-in for the commercial docking library that src/ is written against: dock areas, the
// control panes inside them and their collections. Every change that reaches the layout asks the
// manager to lay the host out again.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public abstract class DockablePaneBase
    {
        internal DockAreaPane area;
        private Size size = new Size(100, 100);

        public string Key { get; protected set; }

        /// <summary>The area this pane is in; for an area, the area itself.</summary>
        public DockAreaPane DockAreaPane
        {
            get { return this as DockAreaPane ?? area; }
        }

        /// <summary>Panes of one split area share its space in proportion to their Size.</summary>
        public Size Size
        {
            get { return size; }
            set { size = value; Changed(); }
        }

        internal void Changed()
        {
            var manager = DockAreaPane?.Manager;
            manager?.Relayout();
        }
    }

    public class DockAreaPane : DockablePaneBase
    {
        private ChildPaneStyle childPaneStyle;
        private int selectedTabIndex;
        private AreaView view;

        public DockAreaPane(DockedLocation dockedLocation)
        {
            DockedLocation = dockedLocation;
            Panes = new DockablePanesCollection(this);
        }

        public DockAreaPane(DockedLocation dockedLocation, Guid id) : this(dockedLocation)
        {
            Key = id.ToString();
        }

        internal UltraDockManager Manager { get; set; }

        internal AreaView View
        {
            get { return view ?? (view = new AreaView(this)); }
        }

        public DockedLocation DockedLocation { get; }

        public DockablePanesCollection Panes { get; }

        public Guid DockedBefore { get; set; }

        public Size UnfilledSize { get; set; }

        public ChildPaneStyle ChildPaneStyle
        {
            get { return childPaneStyle; }
            set { childPaneStyle = value; Changed(); }
        }

        /// <summary>The pinned pane a TabGroup shows; an index past the last shows the last.</summary>
        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set { selectedTabIndex = value; Changed(); }
        }

        internal DockableControlPane[] PinnedPanes
        {
            get { return Panes.OfType<DockableControlPane>().Where(pane => pane.Pinned).ToArray(); }
        }
    }

    public class DockableControlPane : DockablePaneBase
    {
        private string text;
        private Control control;
        private bool pinned = true;
        private PaneWindow window;
        private PaneTab tab;

        public DockableControlPane(string key, string text, Control control)
        {
            Key = key;
            this.text = text;
            this.control = control;
        }

        /// <summary>
        /// The designer's form: the pane's id, which becomes its key, then ids and indexes of the
        /// places it was laid out in. The pane joins the area whose Panes it is added to.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
            : this(id.ToString(), null, null)
        {
        }

        internal PaneWindow Window
        {
            get { return window ?? (window = new PaneWindow()); }
        }

        internal PaneTab Tab
        {
            get { return tab ?? (tab = new PaneTab(this)); }
        }

        /// <summary>The caption of the pane, and of its tab.</summary>
        public string Text
        {
            get { return text; }
            set { text = value; Changed(); }
        }

        /// <summary>The control that fills the pane under its caption.</summary>
        public Control Control
        {
            get { return control; }
            set { control = value; Changed(); }
        }

        /// <summary>An unpinned pane takes no room in its area and shows as a tab at its area's side.</summary>
        public bool Pinned
        {
            get { return pinned; }
            set { pinned = value; Changed(); }
        }

        /// <summary>The size of the unpinned pane when it flies out; -1 takes the host's whole width or height.</summary>
        public Size FlyoutSize { get; set; } = new Size(100, -1);

        public Rectangle OriginalControlBounds { get; set; }
    }

    public abstract class RangeCollection<T> : Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }

    public class DockablePanesCollection : RangeCollection<DockablePaneBase>
    {
        private readonly DockAreaPane owner;

        internal DockablePanesCollection(DockAreaPane owner)
        {
            this.owner = owner;
        }

        /// <summary>The pane with this key, or null.</summary>
        public DockablePaneBase this[string key]
        {
            get { return this.FirstOrDefault(pane => pane.Key == key); }
        }

        protected override void InsertItem(int index, DockablePaneBase pane)
        {
            base.InsertItem(index, pane);
            pane.area = owner;
            owner.Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].area = null;
            base.RemoveItem(index);
            owner.Changed();
        }
    }

    public class DockAreasCollection : RangeCollection<DockAreaPane>
    {
        private readonly UltraDockManager manager;

        internal DockAreasCollection(UltraDockManager manager)
        {
            this.manager = manager;
        }

        protected override void InsertItem(int index, DockAreaPane area)
        {
            base.InsertItem(index, area);
            area.Manager = manager;
            manager.Relayout();
        }
    }

    /// <summary>Every control pane in the manager's dock areas: areas first, then panes, in the order added.</summary>
    public class ControlPanesCollection
    {
        private readonly UltraDockManager manager;

        internal ControlPanesCollection(UltraDockManager manager)
        {
            this.manager = manager;
        }

        public DockableControlPane this[int index]
        {
            get { return manager.AllPanes[index]; }
        }

        /// <summary>Takes the pane out of the manager, through the area that holds it.</summary>
        public void Remove(DockableControlPane pane)
        {
            if (manager.AllPanes.Contains(pane))
            {
                pane.DockAreaPane.Panes.Remove(pane);
            }
        }
    }
}
