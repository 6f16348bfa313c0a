/*
 * Tests the multi-split control by what a shown form displays, finding captions and tabs by their
 * text and comparing their screen bounds. The first test checks the default layout and how the
 * unpinned pane flies out. The second checks that each ControlN property lands in its pane and
 * reads back. The third checks that TabTextN renames captions and tabs.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace InfragisticsDockableTestApplication.Tests
{
    public class MultiSplitContainerDockableTests
    {
        [Fact]
        public void New_StacksThreePanesInProportionAndFliesTheUnpinnedPaneOutFromTheLeftTab()
        {
            var multi = new MultiSplitContainerDockable();
            var timeSeries = new ListBox { Dock = DockStyle.Fill };
            multi.Control1 = timeSeries;
            using (Forms.Show(multi))
            {
                var whole = Forms.Bounds(multi);
                var chart = Forms.Bounds(Forms.Caption(multi, "labelChart"));
                var quickWatch = Forms.Bounds(Forms.Caption(multi, "Quick watch"));
                var singlePointGrid = Forms.Bounds(Forms.Caption(multi, "labelSinglePointGrid"));
                var tab = Forms.Tab(multi, "labelGridTimeSeries");

                Assert.Equal(whole.Top, chart.Top);
                Assert.Equal(whole.Right, chart.Right);
                // The pinned panes begin where the left tab strip ends.
                Assert.Equal(Forms.Bounds(tab).Right, chart.Left);
                Assert.Equal(whole.Left, Forms.Bounds(tab).Left);
                // Forms.Show fills a 600 by 400 client area, so with a height of 400 the next
                // caption must start 400 * 178 / 300 = 237 pixels below the chart caption, give or
                // take 6: from 231 to 243.
                Assert.InRange(quickWatch.Top - chart.Top, whole.Height * 178 / 300 - 6, whole.Height * 178 / 300 + 6);
                // Likewise 400 * 56 / 300 = 74, so the quick watch pane spans 68 to 80 pixels from
                // caption to caption.
                Assert.InRange(singlePointGrid.Top - quickWatch.Top, whole.Height * 56 / 300 - 6, whole.Height * 56 / 300 + 6);
                Assert.Equal(chart.Left, singlePointGrid.Left);
                // Control1 fills the unpinned pane, so it stays hidden until its tab is clicked.
                Assert.False(Forms.IsShown(timeSeries));

                tab.PerformClick();

                var flyout = Forms.Bounds(Forms.Caption(multi, "labelGridTimeSeries"));
                Assert.True(Forms.IsShown(timeSeries));
                Assert.Equal(326, flyout.Width);
                // The flyout opens right beside the tab strip, at the same left edge as the chart
                // pane it covers.
                Assert.Equal(Forms.Bounds(tab).Right, flyout.Left);
                Assert.Equal(whole.Top, flyout.Top);

                // A second click on the same tab hides the flyout again.
                tab.PerformClick();

                Assert.False(Forms.IsShown(timeSeries));
            }
        }

        [Fact]
        public void Controls_GoIntoTheirPanesAndReadBack()
        {
            var multi = new MultiSplitContainerDockable();
            Assert.Null(multi.Control1);
            Assert.Null(multi.Control4);
            var timeSeries = new ListBox();
            var chart = new TextBox();
            var quickWatch = new TextBox();
            var singlePointGrid = new ListBox();
            multi.Control1 = timeSeries;
            multi.Control2 = chart;
            multi.Control3 = quickWatch;
            multi.Control4 = singlePointGrid;
            using (Forms.Show(multi))
            {
                Assert.Same(timeSeries, multi.Control1);
                Assert.Same(chart, multi.Control2);
                Assert.Same(quickWatch, multi.Control3);
                Assert.Same(singlePointGrid, multi.Control4);
                AssertBetween(chart, Forms.Caption(multi, "labelChart"), Forms.Caption(multi, "Quick watch"));
                AssertBetween(quickWatch, Forms.Caption(multi, "Quick watch"), Forms.Caption(multi, "labelSinglePointGrid"));
                // The last pane has no caption below it, so only its top is checked.
                Assert.True(Forms.Bounds(singlePointGrid).Top > Forms.Bounds(Forms.Caption(multi, "labelSinglePointGrid")).Bottom);

                var replacement = new TextBox();
                multi.Control2 = replacement;

                Assert.Same(replacement, multi.Control2);
                // The replaced control is taken out of its pane.
                Assert.Null(chart.Parent);
                AssertBetween(replacement, Forms.Caption(multi, "labelChart"), Forms.Caption(multi, "Quick watch"));
            }
        }

        [Fact]
        public void TabTexts_RenameThePanesInTheManagersOrder()
        {
            var multi = new MultiSplitContainerDockable();
            using (Forms.Show(multi))
            {
                // TabText numbers follow the manager's pane order, not the ControlN numbers:
                // TabText4 names the pane that Control1 fills, as the first test shows.
                Assert.Equal("labelChart", multi.TabText1);
                Assert.Equal("Quick watch", multi.TabText2);
                Assert.Equal("labelSinglePointGrid", multi.TabText3);
                Assert.Equal("labelGridTimeSeries", multi.TabText4);

                multi.TabText1 = "Chart";
                multi.TabText4 = "Time series";

                Assert.Equal("Chart", multi.TabText1);
                Assert.Equal("Time series", multi.TabText4);
                Assert.NotNull(Forms.Caption(multi, "Chart"));
                Assert.Null(Forms.Caption(multi, "labelChart"));
                // The renamed unpinned pane shows its new text on its tab.
                Assert.NotNull(Forms.Tab(multi, "Time series"));
            }
        }

        private static void AssertBetween(Control control, Control captionAbove, Control captionBelow)
        {
            Assert.True(Forms.IsShown(control));
            Assert.True(Forms.Bounds(control).Top >= Forms.Bounds(captionAbove).Bottom);
            Assert.True(Forms.Bounds(control).Bottom <= Forms.Bounds(captionBelow).Top);
        }
    }
}
