/*
 * Builds a user control whose four bordered panels are laid out by an Infragistics dock manager:
 * the chart, mouse-hover and single-point-grid panels share a docked-bottom area, and the
 * time-series panel sits unpinned in a left area. Callers put their own controls into these panels
 * through Control1 to Control4, and rename the pane captions through TabText1 to TabText4. The
 * dock manager, its docking areas and the panels are all created in InitializeComponent, which the
 * constructor runs before any property can be used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace InfragisticsDockableTestApplication
{
    public class MultiSplitContainerDockable : UserControl
    {
        /// <summary>
        /// Lays out and owns every pane, with this control as its host; the TabText properties read
        /// and write its ControlPanes collection directly.
        /// </summary>
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager;
        private Infragistics.Win.UltraWinDock.AutoHideControl
            _MultiSplitContainerDockableAutoHideControl;

        private Infragistics.Win.UltraWinDock.UnpinnedTabArea
            _MultiSplitContainerDockableUnpinnedTabAreaTop;

        private Infragistics.Win.UltraWinDock.UnpinnedTabArea
            _MultiSplitContainerDockableUnpinnedTabAreaBottom;

        private Infragistics.Win.UltraWinDock.UnpinnedTabArea
            _MultiSplitContainerDockableUnpinnedTabAreaLeft;

        private Infragistics.Win.UltraWinDock.UnpinnedTabArea
            _MultiSplitContainerDockableUnpinnedTabAreaRight;

        /// <summary>
        /// These panels are the controls that the dock manager's panes hold, so replacing a panel's
        /// child changes what a pane shows without touching the docking layout.
        /// </summary>
        private System.Windows.Forms.Panel labelGridTimeSeries;
        private System.Windows.Forms.Panel labelMouseHover;
        private System.Windows.Forms.Panel labelSinglePointGrid;
        private System.Windows.Forms.Panel labelChart;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea4;


        ///<summary>
        ///Required designer variable.
        ///</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run here, because the Control and TabText properties assume the
        /// panels and the four control panes already exist.
        /// </summary>
        public MultiSplitContainerDockable()
        {
            //
            //Required for Windows.Forms Class Composition Designer support
            //
            this.InitializeComponent();
        }

        /// <summary>
        /// Refers to the time-series panel, which belongs to the unpinned left pane. The getter
        /// returns null until a control has been placed in it.
        /// </summary>
        public Control Control1
        {
            get
            {
                return getControl(labelGridTimeSeries);
            }
            set
            {
                setControl(labelGridTimeSeries, value);
            }
        }

        public Control Control2
        {
            get
            {
                return getControl(labelChart);
            }
            set
            {
                setControl(labelChart, value);
            }
        }

        public Control Control3
        {
            get
            {
                return getControl(labelMouseHover);
            }
            set
            {
                setControl(labelMouseHover, value);
            }
        }

        public Control Control4
        {
            get
            {
                return getControl(labelSinglePointGrid);
            }
            set
            {
                setControl(labelSinglePointGrid, value);
            }
        }


        /// <summary>
        /// Selects the pane by its position in ControlPanes, not by panel, so TabText3 reads and
        /// writes ControlPanes[2].
        /// </summary>
        public string TabText1
        {
            get
            {
                return ultraDockManager.ControlPanes[0].Text;
            }
            set
            {
                ultraDockManager.ControlPanes[0].Text = value;
            }
        }

        public string TabText2
        {
            get
            {
                return ultraDockManager.ControlPanes[1].Text;
            }
            set
            {
                ultraDockManager.ControlPanes[1].Text = value;
            }
        }

        public string TabText3
        {
            get
            {
                return ultraDockManager.ControlPanes[2].Text;
            }
            set
            {
                ultraDockManager.ControlPanes[2].Text = value;
            }
        }

        public string TabText4
        {
            get
            {
                return ultraDockManager.ControlPanes[3].Text;
            }
            set
            {
                ultraDockManager.ControlPanes[3].Text = value;
            }
        }

        private static Control getControl(
            Panel panel)
        {
            // Returns the first control (if any) that a panel
            // contains.  Panels are designed to only ever contain one
            // control.
            if (panel.Controls.Count > 0)
            {
                // Only the first child is returned; setControl keeps each panel to at most one
                // child.
                return panel.Controls[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Makes the given control the single control that a panel
        /// contains.
        /// </summary>
        /// <param name="panel">The panel.</param>
        /// <param name="control">The single control that the panel is
        /// to contain.  Any previous control that the panel contained
        /// will be removed.</param>
        private static void setControl(
            Panel panel,
            Control control)
        {
            // Clearing before adding keeps the one-child rule that getControl depends on. The old
            // control is removed from the panel but not disposed, so the caller still owns it.
            panel.Controls.Clear();
            panel.Controls.Add(control);
        }
        /// <summary>
        ///Clean up any resources being used.
        ///</summary>
        protected override void Dispose(bool disposing)
        {
            // The dock manager was created with the components container, so disposing the
            // container here also releases the dock manager.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows.Forms Class Composition Designer generated code
        /// <summary>
        ///Required method for Designer support - do not modify
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 =
                new Infragistics.Win.UltraWinDock.DockAreaPane(
                    Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom,
                    new System.Guid("71e929d1-9344-4d90-86e9-708bf2ed9cda"));
            Infragistics.Win.UltraWinDock.DockableControlPane
                dockableControlPane1 = new
                    Infragistics.Win.UltraWinDock.DockableControlPane(
                        new System.Guid(
                            "58ce1856-d969-4ea3-91f3-f70e48df5710"),
                        new System.Guid(
                            "00000000-0000-0000-0000-000000000000"),
                        -1,
                        new System.Guid(
                            "71e929d1-9344-4d90-86e9-708bf2ed9cda"),
                        -1);
            Infragistics.Win.UltraWinDock.DockableControlPane
                dockableControlPane2 = new
                    Infragistics.Win.UltraWinDock.DockableControlPane(
                        new System.Guid(
                            "b100afaf-f995-47e6-85c9-79d68e0714f8"),
                        new System.Guid(
                            "00000000-0000-0000-0000-000000000000"),
                        -1,
                        new System.Guid(
                            "71e929d1-9344-4d90-86e9-708bf2ed9cda"),
                        -1);
            Infragistics.Win.UltraWinDock.DockableControlPane
                dockableControlPane3 = new
                    Infragistics.Win.UltraWinDock.DockableControlPane(
                        new System.Guid(
                            "ce0099b3-1792-458b-a75a-617abdefa9e4"),
                        new System.Guid(
                            "00000000-0000-0000-0000-000000000000"),
                        -1,
                        new System.Guid(
                            "71e929d1-9344-4d90-86e9-708bf2ed9cda"),
                        -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 =
                new Infragistics.Win.UltraWinDock.DockAreaPane(
                    Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft,
                    new System.Guid("27b6ec20-3443-4f62-bb9f-6bc1904df714"));
            Infragistics.Win.UltraWinDock.DockableControlPane
                dockableControlPane4 = new
                    Infragistics.Win.UltraWinDock.DockableControlPane(
                        new System.Guid(
                            "4a6cc215-3a80-4cec-a568-e036b0224a14"),
                        new System.Guid(
                            "00000000-0000-0000-0000-000000000000"),
                        -1,
                        new System.Guid(
                            "27b6ec20-3443-4f62-bb9f-6bc1904df714"),
                        -1);
            this.labelMouseHover = new System.Windows.Forms.Panel();
            this.labelChart = new System.Windows.Forms.Panel();
            this.labelSinglePointGrid = new System.Windows.Forms.Panel();
            this.labelGridTimeSeries = new System.Windows.Forms.Panel();
            this.ultraDockManager =
                new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._MultiSplitContainerDockableUnpinnedTabAreaLeft =
                new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MultiSplitContainerDockableUnpinnedTabAreaRight =
                new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MultiSplitContainerDockableUnpinnedTabAreaTop =
                new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MultiSplitContainerDockableUnpinnedTabAreaBottom =
                new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._MultiSplitContainerDockableAutoHideControl =
                new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow1 =
                new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 =
                new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow3 =
                new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow4 =
                new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea2 =
                new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.windowDockingArea4 =
                new Infragistics.Win.UltraWinDock.WindowDockingArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).BeginInit();
            this._MultiSplitContainerDockableAutoHideControl.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.dockableWindow4.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelMouseHover
            //
            this.labelMouseHover.BorderStyle =
                System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelMouseHover.Location = new System.Drawing.Point(0, 18);
            this.labelMouseHover.Name = "labelMouseHover";
            this.labelMouseHover.Size = new System.Drawing.Size(426, 59);
            this.labelMouseHover.TabIndex = 5;
            this.labelMouseHover.Text = "Mouse hover data";
            // 
            // labelChart
            // 
            this.labelChart.BorderStyle =
                System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelChart.Location = new System.Drawing.Point(0, 18);
            this.labelChart.Name = "labelChart";
            this.labelChart.Size = new System.Drawing.Size(426, 228);
            this.labelChart.TabIndex = 5;
            this.labelChart.Text = "Chart";
            // 
            // labelSinglePointGrid
            // 
            this.labelSinglePointGrid.BorderStyle =
                System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSinglePointGrid.Location = new System.Drawing.Point(0, 18);
            this.labelSinglePointGrid.Name = "labelSinglePointGrid";
            this.labelSinglePointGrid.Size = new System.Drawing.Size(426, 72);
            this.labelSinglePointGrid.TabIndex = 5;
            this.labelSinglePointGrid.Text = "Single point grid";
            // 
            // labelGridTimeSeries
            // 
            this.labelGridTimeSeries.BorderStyle =
                System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelGridTimeSeries.Location = new System.Drawing.Point(0, 18);
            this.labelGridTimeSeries.Name = "labelGridTimeSeries";
            this.labelGridTimeSeries.Size = new System.Drawing.Size(326, 405);
            this.labelGridTimeSeries.TabIndex = 5;
            this.labelGridTimeSeries.Text = "Time series";
            // 
            // ultraDockManager
            // 
            this.ultraDockManager.AnimationEnabled = false;
            this.ultraDockManager.AutoHideDelay = 0;
            this.ultraDockManager.DefaultPaneSettings.AllowClose = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager.DefaultPaneSettings.AllowDockAsTab = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager.DefaultPaneSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDockManager.DefaultPaneSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDockManager.DefaultPaneSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDockManager.DefaultPaneSettings.AllowDockTop = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDockManager.DefaultPaneSettings.AllowDragging = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDockManager.DefaultPaneSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager.DefaultPaneSettings.AllowMaximize = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager.DefaultPaneSettings.AllowMinimize = Infragistics.Win.DefaultableBoolean.False;
            this.ultraDockManager.DefaultPaneSettings.AllowPin = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDockManager.DefaultPaneSettings.AllowResize = Infragistics.Win.DefaultableBoolean.True;
            dockAreaPane1.DockedBefore = new System.Guid("27b6ec20-3443-4f62-bb9f-6bc1904df714");
            dockableControlPane1.Control = this.labelChart;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(208, 83, 140, 81);
            dockableControlPane1.Size = new System.Drawing.Size(100, 178);
            dockableControlPane1.Text = "labelChart";
            dockableControlPane2.Control = this.labelMouseHover;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(42, 139, 140, 81);
            dockableControlPane2.Size = new System.Drawing.Size(100, 56);
            dockableControlPane2.Text = "Quick watch";
            dockableControlPane3.Control = this.labelSinglePointGrid;
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(248, 202, 140, 81);
            dockableControlPane3.Size = new System.Drawing.Size(100, 66);
            dockableControlPane3.Text = "labelSinglePointGrid";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2,
            dockableControlPane3});
            dockAreaPane1.SelectedTabIndex = 1;
            dockAreaPane1.Size = new System.Drawing.Size(426, 423);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(0, 347);
            dockableControlPane4.Control = this.labelGridTimeSeries;
            dockableControlPane4.FlyoutSize = new System.Drawing.Size(326, -1);
            dockableControlPane4.OriginalControlBounds = new System.Drawing.Rectangle(234, 326, 140, 81);
            dockableControlPane4.Pinned = false;
            dockableControlPane4.Size = new System.Drawing.Size(100, 100);
            dockableControlPane4.Text = "labelGridTimeSeries";
            dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane4});
            dockAreaPane2.Size = new System.Drawing.Size(95, 207);
            this.ultraDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
            this.ultraDockManager.DragWindowStyle = Infragistics.Win.UltraWinDock.DragWindowStyle.LayeredWindowWithIndicators;
            this.ultraDockManager.HostControl = this;
            this.ultraDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
            this.ultraDockManager.ShowCloseButton = false;
            this.ultraDockManager.ShowMenuButton = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _MultiSplitContainerDockableUnpinnedTabAreaLeft
            // 
            this._MultiSplitContainerDockableUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._MultiSplitContainerDockableUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._MultiSplitContainerDockableUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._MultiSplitContainerDockableUnpinnedTabAreaLeft.Name = "_MultiSplitContainerDockableUnpinnedTabAreaLeft";
            this._MultiSplitContainerDockableUnpinnedTabAreaLeft.Owner = this.ultraDockManager;
            this._MultiSplitContainerDockableUnpinnedTabAreaLeft.Size = new System.Drawing.Size(21, 423);
            this._MultiSplitContainerDockableUnpinnedTabAreaLeft.TabIndex = 0;
            // 
            // _MultiSplitContainerDockableUnpinnedTabAreaRight
            // 
            this._MultiSplitContainerDockableUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._MultiSplitContainerDockableUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._MultiSplitContainerDockableUnpinnedTabAreaRight.Location = new System.Drawing.Point(447, 0);
            this._MultiSplitContainerDockableUnpinnedTabAreaRight.Name = "_MultiSplitContainerDockableUnpinnedTabAreaRight";
            this._MultiSplitContainerDockableUnpinnedTabAreaRight.Owner = this.ultraDockManager;
            this._MultiSplitContainerDockableUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 423);
            this._MultiSplitContainerDockableUnpinnedTabAreaRight.TabIndex = 1;
            // 
            // _MultiSplitContainerDockableUnpinnedTabAreaTop
            // 
            this._MultiSplitContainerDockableUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._MultiSplitContainerDockableUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._MultiSplitContainerDockableUnpinnedTabAreaTop.Location = new System.Drawing.Point(21, 0);
            this._MultiSplitContainerDockableUnpinnedTabAreaTop.Name = "_MultiSplitContainerDockableUnpinnedTabAreaTop";
            this._MultiSplitContainerDockableUnpinnedTabAreaTop.Owner = this.ultraDockManager;
            this._MultiSplitContainerDockableUnpinnedTabAreaTop.Size = new System.Drawing.Size(426, 0);
            this._MultiSplitContainerDockableUnpinnedTabAreaTop.TabIndex = 2;
            // 
            // _MultiSplitContainerDockableUnpinnedTabAreaBottom
            // 
            this._MultiSplitContainerDockableUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._MultiSplitContainerDockableUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._MultiSplitContainerDockableUnpinnedTabAreaBottom.Location = new System.Drawing.Point(21, 423);
            this._MultiSplitContainerDockableUnpinnedTabAreaBottom.Name = "_MultiSplitContainerDockableUnpinnedTabAreaBottom";
            this._MultiSplitContainerDockableUnpinnedTabAreaBottom.Owner = this.ultraDockManager;
            this._MultiSplitContainerDockableUnpinnedTabAreaBottom.Size = new System.Drawing.Size(426, 0);
            this._MultiSplitContainerDockableUnpinnedTabAreaBottom.TabIndex = 3;
            // 
            // _MultiSplitContainerDockableAutoHideControl
            // 
            this._MultiSplitContainerDockableAutoHideControl.Controls.Add(this.dockableWindow1);
            this._MultiSplitContainerDockableAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._MultiSplitContainerDockableAutoHideControl.Location = new System.Drawing.Point(21, 0);
            this._MultiSplitContainerDockableAutoHideControl.Name = "_MultiSplitContainerDockableAutoHideControl";
            this._MultiSplitContainerDockableAutoHideControl.Owner = this.ultraDockManager;
            this._MultiSplitContainerDockableAutoHideControl.Size = new System.Drawing.Size(331, 423);
            this._MultiSplitContainerDockableAutoHideControl.TabIndex = 4;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.labelGridTimeSeries);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 251);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(426, 77);
            this.dockableWindow1.TabIndex = 16;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.labelSinglePointGrid);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 333);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.ultraDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(426, 90);
            this.dockableWindow2.TabIndex = 15;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.labelMouseHover);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 251);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.ultraDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(426, 77);
            this.dockableWindow3.TabIndex = 14;
            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Controls.Add(this.labelChart);
            this.dockableWindow4.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Owner = this.ultraDockManager;
            this.dockableWindow4.Size = new System.Drawing.Size(426, 246);
            this.dockableWindow4.TabIndex = 13;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow4);
            this.windowDockingArea2.Controls.Add(this.dockableWindow3);
            this.windowDockingArea2.Controls.Add(this.dockableWindow2);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(21, 0);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.ultraDockManager;
            this.windowDockingArea2.Size = new System.Drawing.Size(426, 423);
            this.windowDockingArea2.TabIndex = 11;
            // 
            // windowDockingArea4
            // 
            this.windowDockingArea4.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea4.Location = new System.Drawing.Point(100, 347);
            this.windowDockingArea4.Name = "windowDockingArea4";
            this.windowDockingArea4.Owner = this.ultraDockManager;
            this.windowDockingArea4.Size = new System.Drawing.Size(100, 207);
            this.windowDockingArea4.TabIndex = 12;
            // 
            // MultiSplitContainerDockable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._MultiSplitContainerDockableAutoHideControl);
            this.Controls.Add(this.windowDockingArea4);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this._MultiSplitContainerDockableUnpinnedTabAreaTop);
            this.Controls.Add(this._MultiSplitContainerDockableUnpinnedTabAreaBottom);
            this.Controls.Add(this._MultiSplitContainerDockableUnpinnedTabAreaRight);
            this.Controls.Add(this._MultiSplitContainerDockableUnpinnedTabAreaLeft);
            this.Name = "MultiSplitContainerDockable";
            this.Size = new System.Drawing.Size(447, 423);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager)).EndInit();
            this._MultiSplitContainerDockableAutoHideControl.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.dockableWindow4.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
