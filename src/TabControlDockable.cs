/*
 * A Windows Forms user control that shows keyed child controls as tabs in a single fill-docked tab
 * group managed by an UltraDockManager. AddControl creates that group on first use, appends each
 * control as a pane and selects it. ControlKeys, ContainsKey and the indexer read panes back, and
 * RemoveControl detaches a pane and its control. Every member works on dock area 0 as that tab
 * group.
 */
using Infragistics.Win.UltraWinDock;

using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

namespace InfragisticsDockableTestApplication
{
    public class TabControlDockable : UserControl
    {
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow;
        

        public TabControlDockable()
        {
            this.InitializeComponent();

            // Users cannot close panes, so tabs change only through AddControl and RemoveControl.
            ultraDockManager.DefaultPaneSettings.AllowClose = Infragistics.Win.DefaultableBoolean.False;

            this.dockableWindow = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow.SuspendLayout();
            //
            // dockableWindow
            //
            this.dockableWindow.Name = "dockableWindow";
            this.dockableWindow.Owner = this.ultraDockManager;
            this.dockableWindow.ResumeLayout(false);
        }

        /// <summary>
        /// Linear scan with ordinal string equality; returns false before the first AddControl,
        /// since ControlKeys is then empty.
        /// </summary>
        public bool ContainsKey(string key) 
        {
            foreach (string k in this.ControlKeys)
            {
                if (k == key)
                {
                    return true;
                }
            }

            return false;
        }

        public IEnumerable<string> ControlKeys
        {
            get
            {
                // Without this check the enumeration would index an empty DockAreas; it yields
                // keys in pane order.
                if (ultraDockManager.DockAreas.Count > 0)
                {
                    DockAreaPane dap = ultraDockManager.DockAreas[0];

                    foreach (DockableControlPane dcp in dap.Panes)
                    {
                        yield return dcp.Key;
                    }
                }
            }
        }

        /// <summary>
        /// Expects dock area 0 and the key to exist, so check with ContainsKey first; if the pane
        /// is not a DockableControlPane, the as-cast gives null and reading Control throws.
        /// </summary>
        public Control this[string key]
        {
            get
            {
                DockAreaPane dap = ultraDockManager.DockAreas[0];
                DockableControlPane dcp = dap.Panes[key] as DockableControlPane;

                return dcp.Control;
            }
        }


        public void AddControl(Control control, string key, string description)
        {

            DockAreaPane dap;

            // The first call creates the one DockedFill area in TabGroup style, so later panes
            // join it as tabs.
            if (ultraDockManager.DockAreas.Count == 0)
            {
                dap = new DockAreaPane(DockedLocation.DockedFill);
                dap.ChildPaneStyle = ChildPaneStyle.TabGroup;
                ultraDockManager.DockAreas.AddRange(new DockAreaPane[] { dap });
            }
            else
            {
                dap = ultraDockManager.DockAreas[0];
            }

            control.Dock = DockStyle.Fill;

            var pane = new DockableControlPane(key, description, control);
            pane.Control = control;
            pane.Text = description;

            dap.Panes.Add(pane);

            // Selects the new tab: with two panes already, Count becomes 3 and index 2 is
            // selected.
            ultraDockManager.DockAreas[0].SelectedTabIndex = ultraDockManager.DockAreas[0].Panes.Count - 1;
        }

        public void RemoveControl(string key)
        {
            if (ultraDockManager.DockAreas.Count > 0)
            {
                DockAreaPane dap = ultraDockManager.DockAreas[0];
                DockableControlPane dcp = dap.Panes[key] as DockableControlPane;
                Control control = dcp.Control;

                dap.Panes.Remove(dcp);
                // The pane is dropped from both the area and the manager's ControlPanes before its
                // control leaves this control's Controls.
                ultraDockManager.ControlPanes.Remove(dcp);

                Controls.Remove(control);
                // Ends on the GridBagLayout set in InitializeComponent, passing through
                // FillContainer first.
                ultraDockManager.LayoutStyle = DockAreaLayoutStyle.FillContainer;
                ultraDockManager.LayoutStyle = DockAreaLayoutStyle.GridBagLayout;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns ultraDockManager, so this disposes the dock manager as well.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hosts the dock manager on this control with its close, menu and pin buttons hidden, and
        /// adds four unpinned tab areas and an auto-hide control that it owns; BeginInit and
        /// EndInit bracket the settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._TabControlDockableUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._TabControlDockableUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._TabControlDockableUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._TabControlDockableUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._TabControlDockableAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDockManager
            // 
            this.ultraDockManager.HostControl = this;
            this.ultraDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.GridBagLayout;
            this.ultraDockManager.ShowCloseButton = false;
            this.ultraDockManager.ShowMenuButton = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager.ShowPinButton = false;
            this.ultraDockManager.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.VisualStudio2005;
            // 
            // _TabControlDockableUnpinnedTabAreaLeft
            // 
            this._TabControlDockableUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._TabControlDockableUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TabControlDockableUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._TabControlDockableUnpinnedTabAreaLeft.Name = "_TabControlDockableUnpinnedTabAreaLeft";
            this._TabControlDockableUnpinnedTabAreaLeft.Owner = this.ultraDockManager;
            this._TabControlDockableUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 150);
            this._TabControlDockableUnpinnedTabAreaLeft.TabIndex = 1;
            // 
            // _TabControlDockableUnpinnedTabAreaRight
            // 
            this._TabControlDockableUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._TabControlDockableUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TabControlDockableUnpinnedTabAreaRight.Location = new System.Drawing.Point(150, 0);
            this._TabControlDockableUnpinnedTabAreaRight.Name = "_TabControlDockableUnpinnedTabAreaRight";
            this._TabControlDockableUnpinnedTabAreaRight.Owner = this.ultraDockManager;
            this._TabControlDockableUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 150);
            this._TabControlDockableUnpinnedTabAreaRight.TabIndex = 2;
            // 
            // _TabControlDockableUnpinnedTabAreaTop
            // 
            this._TabControlDockableUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._TabControlDockableUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TabControlDockableUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._TabControlDockableUnpinnedTabAreaTop.Name = "_TabControlDockableUnpinnedTabAreaTop";
            this._TabControlDockableUnpinnedTabAreaTop.Owner = this.ultraDockManager;
            this._TabControlDockableUnpinnedTabAreaTop.Size = new System.Drawing.Size(150, 0);
            this._TabControlDockableUnpinnedTabAreaTop.TabIndex = 3;
            // 
            // _TabControlDockableUnpinnedTabAreaBottom
            // 
            this._TabControlDockableUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._TabControlDockableUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TabControlDockableUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 150);
            this._TabControlDockableUnpinnedTabAreaBottom.Name = "_TabControlDockableUnpinnedTabAreaBottom";
            this._TabControlDockableUnpinnedTabAreaBottom.Owner = this.ultraDockManager;
            this._TabControlDockableUnpinnedTabAreaBottom.Size = new System.Drawing.Size(150, 0);
            this._TabControlDockableUnpinnedTabAreaBottom.TabIndex = 4;
            // 
            // _TabControlDockableAutoHideControl
            // 
            this._TabControlDockableAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._TabControlDockableAutoHideControl.Location = new System.Drawing.Point(21, 0);
            this._TabControlDockableAutoHideControl.Name = "_TabControlDockableAutoHideControl";
            this._TabControlDockableAutoHideControl.Owner = this.ultraDockManager;
            this._TabControlDockableAutoHideControl.Size = new System.Drawing.Size(12, 219);
            this._TabControlDockableAutoHideControl.TabIndex = 5;
            // 
            // TabControlDockable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._TabControlDockableAutoHideControl);
            this.Controls.Add(this._TabControlDockableUnpinnedTabAreaLeft);
            this.Controls.Add(this._TabControlDockableUnpinnedTabAreaTop);
            this.Controls.Add(this._TabControlDockableUnpinnedTabAreaBottom);
            this.Controls.Add(this._TabControlDockableUnpinnedTabAreaRight);
            this.Name = "TabControlDockable";
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).EndInit();
            this.ResumeLayout(false);

        }

        private UltraDockManager ultraDockManager;
        private AutoHideControl _TabControlDockableAutoHideControl;
        private UnpinnedTabArea _TabControlDockableUnpinnedTabAreaTop;
        private UnpinnedTabArea _TabControlDockableUnpinnedTabAreaBottom;
        private UnpinnedTabArea _TabControlDockableUnpinnedTabAreaLeft;
        private UnpinnedTabArea _TabControlDockableUnpinnedTabAreaRight;
        private System.ComponentModel.IContainer components = null;
    }
}
