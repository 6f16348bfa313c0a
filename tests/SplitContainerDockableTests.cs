/*
 * Each test builds a SplitContainerDockable, may give its two panes controls, and shows it through
 * Forms.Show in a using block, so what was shown is released when the block ends. Layout is
 * checked only from what appears on screen: the Forms helpers return captions and screen bounds,
 * and edges are compared. Two panes lie side by side when their tops match and the first right
 * edge is not past the second left edge. They are stacked when their left edges match and the
 * first bottom is not past the second top.
 */
using System.Windows.Forms;
using Xunit;

namespace InfragisticsDockableTestApplication.Tests
{
    public class SplitContainerDockableTests
    {
        [Fact]
        public void New_ShowsTwoCaptionedPanesSideBySideFillingTheControl()
        {
            var split = new SplitContainerDockable();
            using (Forms.Show(split))
            {
                // Caption lookup goes by the shown text, so the default descriptions must read
                // exactly "Panel 1" and "Panel 2".
                var panel1 = Forms.Bounds(Forms.Caption(split, "Panel 1"));
                var panel2 = Forms.Bounds(Forms.Caption(split, "Panel 2"));
                var whole = Forms.Bounds(split);

                Assert.Equal(panel1.Top, panel2.Top);
                // The check is <= rather than equality, so a splitter gap between the panes is
                // allowed.
                Assert.True(panel1.Right <= panel2.Left);
                // Matching outer edges with the whole control means the two panes together fill
                // its width.
                Assert.Equal(whole.Left, panel1.Left);
                Assert.Equal(whole.Right, panel2.Right);
                // Only captions are expected inside the split control, with no Button shown
                // anywhere in it.
                Assert.Empty(Forms.Shown<Button>(split));
            }
        }

        [Fact]
        public void Orientation_VerticalStacksThePanesAndHorizontalPutsThemSideBySide()
        {
            var split = new SplitContainerDockable();
            var first = new TextBox { Multiline = true };
            var second = new TextBox { Multiline = true };
            split.Panel1Control = first;
            split.Panel2Control = second;
            // The default is Horizontal, which this control lays out side by side, as the first
            // test asserts.
            Assert.Equal(Orientation.Horizontal, split.Orientation);
            using (Forms.Show(split))
            {
                // The orientation is changed after the control is shown, so the panes must lay out
                // again while visible.
                split.Orientation = Orientation.Vertical;

                Assert.Equal(Orientation.Vertical, split.Orientation);
                Assert.Equal(Forms.Bounds(first).Left, Forms.Bounds(second).Left);
                Assert.True(Forms.Bounds(first).Bottom <= Forms.Bounds(second).Top);

                split.Orientation = Orientation.Horizontal;

                Assert.Equal(Orientation.Horizontal, split.Orientation);
                Assert.Equal(Forms.Bounds(first).Top, Forms.Bounds(second).Top);
                Assert.True(Forms.Bounds(first).Right <= Forms.Bounds(second).Left);
            }
        }

        [Fact]
        public void Descriptions_ReadAndChangeTheCaptionsThatShow()
        {
            var split = new SplitContainerDockable();
            using (Forms.Show(split))
            {
                Assert.Equal("Panel 1", split.Panel1Description);
                Assert.Equal("Panel 2", split.Panel2Description);

                split.Panel1Description = "Notes";
                split.Panel2Description = "Items";

                Assert.Equal("Notes", split.Panel1Description);
                Assert.Equal("Items", split.Panel2Description);
                Assert.NotNull(Forms.Caption(split, "Notes"));
                Assert.NotNull(Forms.Caption(split, "Items"));
                // The old caption is gone, so setting a description replaces the caption text
                // rather than adding a second caption.
                Assert.Null(Forms.Caption(split, "Panel 1"));
            }
        }

        [Fact]
        public void PanelControls_FillTheirPanesAndAreReplacedOrClearedWithoutBeingDisposed()
        {
            var split = new SplitContainerDockable();
            var first = new TextBox { Multiline = true };
            var second = new ListBox();
            split.Panel1Control = first;
            split.Panel2Control = second;
            using (Forms.Show(split))
            {
                Assert.Same(first, split.Panel1Control);
                Assert.Same(second, split.Panel2Control);
                // A filling pane control takes its caption's width, so a caption 200 pixels wide
                // gives a text box 200 pixels wide.
                Assert.Equal(Forms.Bounds(Forms.Caption(split, "Panel 1")).Width, Forms.Bounds(first).Width);
                Assert.Equal(Forms.Bounds(Forms.Caption(split, "Panel 2")).Left, Forms.Bounds(second).Left);

                var replacement = new TextBox { Multiline = true };
                split.Panel1Control = replacement;

                Assert.Same(replacement, split.Panel1Control);
                // The replaced control is detached from the pane but not disposed, so the caller
                // still owns it and can use it again.
                Assert.Null(first.Parent);
                Assert.False(first.IsDisposed);
                Assert.True(Forms.IsShown(replacement));

                split.Panel2Control = null;

                Assert.Null(split.Panel2Control);
                Assert.Null(second.Parent);
                // Clearing a pane control with null leaves the pane and its caption in place.
                Assert.NotNull(Forms.Caption(split, "Panel 2"));
            }
        }
    }
}
