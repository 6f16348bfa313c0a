/*
 * Builds one window that sets three controls side by side and hands it to the message loop. The
 * split control gets a description and a control for each of its two panels. The tab control is
 * filled by AddControl calls, each passing a control, a key and a tab text. The multi-split
 * control gets four controls. The List helper makes the list boxes that several panes use.
 */
using System;
using System.Windows.Forms;
using InfragisticsDockableTestApplication;

namespace Example
{
    /// <summary>Opens one form that shows the three dockable controls, each pane holding a plain control.</summary>
    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for features such as
        /// the clipboard and drag and drop.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            var split = new SplitContainerDockable { Dock = DockStyle.Fill };
            split.Panel1Description = "Notes";
            split.Panel1Control = new TextBox { Multiline = true, Text = "A text box in Panel 1" };
            split.Panel2Description = "Items";
            split.Panel2Control = List("One", "Two", "Three");

            var tabs = new TabControlDockable { Dock = DockStyle.Fill };
            tabs.AddControl(new Label { Text = "A label on the first tab" }, "first", "First");
            tabs.AddControl(List("Alpha", "Beta"), "second", "Second");
            tabs.AddControl(new TextBox { Multiline = true, Text = "The selected tab" }, "third", "Third");

            var multi = new MultiSplitContainerDockable { Dock = DockStyle.Fill };
            multi.Control1 = List("09:00  1.5", "10:00  1.7", "11:00  1.6");
            multi.Control2 = new Label { Text = "A label in the chart pane", Dock = DockStyle.Fill };
            multi.Control3 = new TextBox { Text = "Quick watch", Dock = DockStyle.Fill };
            multi.Control4 = List("Point 1", "Point 2");

            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 1 };
            for (var column = 0; column < 3; column++)
            {
                // Percent styles are weighed against each other, so the three equal values give
                // each column a third of the table's width.
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
            }
            table.Controls.AddRange(new Control[] { split, tabs, multi });
            var form = new Form { Text = "Dockable controls", Width = 1200, Height = 500 };
            form.Controls.Add(table);
            Application.Run(form);
        }

        private static ListBox List(params object[] items)
        {
            var list = new ListBox { Dock = DockStyle.Fill };
            list.Items.AddRange(items);
            return list;
        }
    }
}
