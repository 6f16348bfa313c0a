/*
 * A user control that shows two panels side by side or stacked, built on an Infragistics dock
 * manager instead of a split container. InitializeComponent creates the manager hosted by this
 * control. The constructor then adds two plain panels as dockable panes keyed "1" and "2" in the
 * first dock area. Every later property reads DockAreas[0], so they rely on the constructor having
 * run. Orientation maps to that area's child pane style, the descriptions map to pane captions
 * looked up by key, and Panel1Control and Panel2Control swap the single filled child inside each
 * panel.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;

namespace InfragisticsDockableTestApplication
{
    public class SplitContainerDockable : UserControl
    {

        // Methods 
        public SplitContainerDockable()
        {
            this.InitializeComponent();
            // Set before any pane is added, so both panes are created with closing turned off.
            this.ultraDockManager.DefaultPaneSettings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            this.dockableWindow = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow.SuspendLayout();
            this.dockableWindow.Name = "dockableWindow";
            this.dockableWindow.Owner = this.ultraDockManager;
            this.dockableWindow.ResumeLayout(false);

            _panel1 = new System.Windows.Forms.Panel();
            _panel2 = new System.Windows.Forms.Panel();

            // Order matters: the first call finds no dock area and creates it, and the second
            // joins it. The keys "1" and "2" are the ones GetPane looks up later.
            AddControl(_panel1,"1","Panel 1");
            AddControl(_panel2,"2","Panel 2");

            // Must come after the panes exist, because the setter reads DockAreas[0]. Horizontal
            // replaces the TabGroup style given at creation with VerticalSplit, so the panes sit
            // next to each other instead of as tabs.
            this.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.Panel1Control = null;
            this.Panel2Control = null;

        }

        /// <summary>
        /// Reuses the first dock area, or creates one docked left as a tab group when there is
        /// none. It then fills the control into a new pane and selects the newest tab; after the
        /// second call Panes.Count is 2, so SelectedTabIndex becomes 1.
        /// </summary>
        private void AddControl(System.Windows.Forms.Control control, string key, string description)
        {

            DockAreaPane dockAreaPane;
            if (this.ultraDockManager.DockAreas.Count == 0)
            {


                dockAreaPane = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft);
                dockAreaPane.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
                this.ultraDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
				dockAreaPane});

            }
            else
            {
                dockAreaPane = this.ultraDockManager.DockAreas[0];
            }
            control.Dock = DockStyle.Fill;

            var pane = new Infragistics.Win.UltraWinDock.DockableControlPane(key, description , control);
            pane.Control = control;
            pane.Text = description;

            dockAreaPane.Panes.Add(pane);

            this.ultraDockManager.DockAreas[0].SelectedTabIndex = this.ultraDockManager.DockAreas[0].Panes.Count - 1;

        }

        /// <summary>
        /// Horizontal is stored as VerticalSplit and Vertical as HorizontalSplit. The getter
        /// reports Vertical for any other style, including TabGroup.
        /// </summary>
        public System.Windows.Forms.Orientation Orientation
        {
            get
            {
                if (this.ultraDockManager.DockAreas[0].DockAreaPane.ChildPaneStyle ==
                    Infragistics.Win.UltraWinDock.ChildPaneStyle.VerticalSplit)
                {
                    return Orientation.Horizontal;
                }
                else
                {
                    return Orientation.Vertical;
                }
            }
            set
            {
				if (value == Orientation.Horizontal)
				{
                    this.ultraDockManager.DockAreas[0].DockAreaPane.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.VerticalSplit;
				}
				else
				{
                    this.ultraDockManager.DockAreas[0].DockAreaPane.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.HorizontalSplit;
				}
            }
        }

        /// <summary>
        /// The as cast yields null when the pane found is not a DockableControlPane, and the
        /// description properties would then throw.
        /// </summary>
        private DockableControlPane GetPane(string key)
        {
            var dockAreaPane = ultraDockManager.DockAreas[0];
            return dockAreaPane.Panes[key] as DockableControlPane;
        }

        // Properties 
        public string Panel1Description
        {
            get
            {
                return GetPane("1").Text;
            }
            set
            {
                GetPane("1").Text = value;
            }
        }

        public string Panel2Description
        {
            get
            {
                return GetPane("2").Text;
            }
            set
            {
                GetPane("2").Text = value;
            }
        }

        /// <summary>
        /// Remembers the value and makes it the only child of _panel1, filled. Null just empties
        /// the panel. Clear detaches the previous control without disposing it.
        /// </summary>
        public Control Panel1Control
        {
            get
            {
                return this._control1;
            }
            set
            {
                this._control1 = value;
                this._panel1.Controls.Clear();
                if (value != null)
                {
                    value.Dock = DockStyle.Fill;
                    this._panel1.Controls.Add(value);
                }
            }
        }

        /// <summary>
        /// Same as Panel1Control, but for _panel2.
        /// </summary>
        public Control Panel2Control
        {
            get
            {
                return this._control2;
            }
            set
            {
                this._control2 = value;
                this._panel2.Controls.Clear();
                if (value != null)
                {
                    value.Dock = DockStyle.Fill;
                    this._panel2.Controls.Add(value);
                }
            }
        }
        /// <summary>
        /// Clean up any resources being used. 
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the dock manager, which was constructed with this
            // container.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hosts the manager in this control with fill-container layout, no animation, no auto-hide
        /// delay, and close and menu buttons hidden. The four edge tab areas and the auto-hide
        /// control are where unpinned panes go. BeginInit and EndInit bracket the manager's
        /// settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._SplitContainerDockableUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SplitContainerDockableUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SplitContainerDockableUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SplitContainerDockableUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SplitContainerDockableAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDockManager
            // 
            this.ultraDockManager.AnimationEnabled = false;
            this.ultraDockManager.AutoHideDelay = 0;
            this.ultraDockManager.HostControl = this;
            this.ultraDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
            this.ultraDockManager.ShowCloseButton = false;
            this.ultraDockManager.ShowMenuButton = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.SlidingWindow;
            // 
            // _SplitContainerDockableUnpinnedTabAreaLeft
            // 
            this._SplitContainerDockableUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._SplitContainerDockableUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SplitContainerDockableUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._SplitContainerDockableUnpinnedTabAreaLeft.Name = "_SplitContainerDockableUnpinnedTabAreaLeft";
            this._SplitContainerDockableUnpinnedTabAreaLeft.Owner = this.ultraDockManager;
            this._SplitContainerDockableUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 150);
            this._SplitContainerDockableUnpinnedTabAreaLeft.TabIndex = 1;
            // 
            // _SplitContainerDockableUnpinnedTabAreaRight
            // 
            this._SplitContainerDockableUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._SplitContainerDockableUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SplitContainerDockableUnpinnedTabAreaRight.Location = new System.Drawing.Point(150, 0);
            this._SplitContainerDockableUnpinnedTabAreaRight.Name = "_SplitContainerDockableUnpinnedTabAreaRight";
            this._SplitContainerDockableUnpinnedTabAreaRight.Owner = this.ultraDockManager;
            this._SplitContainerDockableUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 150);
            this._SplitContainerDockableUnpinnedTabAreaRight.TabIndex = 2;
            // 
            // _SplitContainerDockableUnpinnedTabAreaTop
            // 
            this._SplitContainerDockableUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._SplitContainerDockableUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SplitContainerDockableUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._SplitContainerDockableUnpinnedTabAreaTop.Name = "_SplitContainerDockableUnpinnedTabAreaTop";
            this._SplitContainerDockableUnpinnedTabAreaTop.Owner = this.ultraDockManager;
            this._SplitContainerDockableUnpinnedTabAreaTop.Size = new System.Drawing.Size(150, 0);
            this._SplitContainerDockableUnpinnedTabAreaTop.TabIndex = 3;
            // 
            // _SplitContainerDockableUnpinnedTabAreaBottom
            // 
            this._SplitContainerDockableUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._SplitContainerDockableUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SplitContainerDockableUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 150);
            this._SplitContainerDockableUnpinnedTabAreaBottom.Name = "_SplitContainerDockableUnpinnedTabAreaBottom";
            this._SplitContainerDockableUnpinnedTabAreaBottom.Owner = this.ultraDockManager;
            this._SplitContainerDockableUnpinnedTabAreaBottom.Size = new System.Drawing.Size(150, 0);
            this._SplitContainerDockableUnpinnedTabAreaBottom.TabIndex = 4;
            // 
            // _SplitContainerDockableAutoHideControl
            // 
            this._SplitContainerDockableAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SplitContainerDockableAutoHideControl.Location = new System.Drawing.Point(21, 0);
            this._SplitContainerDockableAutoHideControl.Name = "_SplitContainerDockableAutoHideControl";
            this._SplitContainerDockableAutoHideControl.Owner = this.ultraDockManager;
            this._SplitContainerDockableAutoHideControl.Size = new System.Drawing.Size(12, 219);
            this._SplitContainerDockableAutoHideControl.TabIndex = 5;
            // 
            // SplitContainerDockable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._SplitContainerDockableAutoHideControl);
            this.Controls.Add(this._SplitContainerDockableUnpinnedTabAreaBottom);
            this.Controls.Add(this._SplitContainerDockableUnpinnedTabAreaTop);
            this.Controls.Add(this._SplitContainerDockableUnpinnedTabAreaRight);
            this.Controls.Add(this._SplitContainerDockableUnpinnedTabAreaLeft);
            this.Name = "SplitContainerDockable";
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).EndInit();
            this.ResumeLayout(false);

        }

        // Fields 
        private DockableWindow dockableWindow;
        private Panel _panel1;
        private Panel _panel2;
        private System.Windows.Forms.Control _control1;
        private System.Windows.Forms.Control _control2;
        /// <summary>
        /// Reached through DockAreas[0] by every member after construction.
        /// </summary>
        private UltraDockManager ultraDockManager;

        private AutoHideControl _SplitContainerDockableAutoHideControl;
        private UnpinnedTabArea _SplitContainerDockableUnpinnedTabAreaTop;
        private UnpinnedTabArea _SplitContainerDockableUnpinnedTabAreaBottom;
        private UnpinnedTabArea _SplitContainerDockableUnpinnedTabAreaLeft;
        private UnpinnedTabArea _SplitContainerDockableUnpinnedTabAreaRight;
        private IContainer components = null;

    }
}
