/*
 * Each test registers controls in a TabControlDockable under a key and a caption, and each control
 * becomes a tab. The control added last is selected and shown filling the whole width, and
 * clicking a tab shows its control instead. ControlKeys lists the keys in the order they were
 * added. Key lookups through ContainsKey, the indexer and RemoveControl are case-sensitive.
 * Removal updates the keys, the tabs and what is shown, and on an empty control it does nothing.
 */
using System.Windows.Forms;
using Xunit;

namespace InfragisticsDockableTestApplication.Tests
{
    public class TabControlDockableTests
    {
        /// <summary>
        /// Keys are lower case and captions capitalised, so the tests can tell a key lookup apart
        /// from a caption lookup.
        /// </summary>
        private static TabControlDockable WithThreeTabs(out Control first, out Control second, out Control third)
        {
            var tabs = new TabControlDockable();
            first = new TextBox { Multiline = true };
            second = new ListBox();
            third = new Label();
            tabs.AddControl(first, "first", "First");
            tabs.AddControl(second, "second", "Second");
            tabs.AddControl(third, "third", "Third");
            return tabs;
        }

        [Fact]
        public void AddControl_AddsAFillingCaptionedTabAndSelectsIt()
        {
            Control first, second, third;
            var tabs = WithThreeTabs(out first, out second, out third);
            using (Forms.Show(tabs))
            {
                // Third was added last, so it is the one selected and shown, while first and
                // second stay hidden.
                Assert.True(Forms.IsShown(third));
                Assert.False(Forms.IsShown(first));
                Assert.False(Forms.IsShown(second));
                Assert.NotNull(Forms.Caption(tabs, "Third"));
                Assert.Equal(Forms.Bounds(tabs).Width, Forms.Bounds(third).Width);
                Assert.NotNull(Forms.Tab(tabs, "First"));
                Assert.NotNull(Forms.Tab(tabs, "Second"));

                // Clicking the tab found by its caption switches which control is shown and which
                // caption is displayed.
                Forms.Tab(tabs, "First").PerformClick();

                Assert.True(Forms.IsShown(first));
                Assert.False(Forms.IsShown(third));
                Assert.NotNull(Forms.Caption(tabs, "First"));
            }
        }

        [Fact]
        public void ControlKeysAndContainsKey_FollowTheAddedKeysInOrder()
        {
            var empty = new TabControlDockable();
            // A new control has no keys, and ContainsKey is false rather than throwing.
            Assert.Empty(empty.ControlKeys);
            Assert.False(empty.ContainsKey("first"));

            Control first, second, third;
            var tabs = WithThreeTabs(out first, out second, out third);

            Assert.Equal(new[] { "first", "second", "third" }, tabs.ControlKeys);
            Assert.True(tabs.ContainsKey("second"));
            // "Second" is only a caption, and key matching is case-sensitive, so it is not found
            // as a key.
            Assert.False(tabs.ContainsKey("Second"));
        }

        [Fact]
        public void Indexer_GivesTheControlAddedUnderTheKey()
        {
            Control first, second, third;
            var tabs = WithThreeTabs(out first, out second, out third);

            // The indexer returns the very instance added under the key, not a copy.
            Assert.Same(second, tabs["second"]);
            Assert.Same(first, tabs["first"]);
        }

        [Fact]
        public void RemoveControl_TakesThePaneOutOfTheTabsAndTheManager()
        {
            Control first, second, third;
            var tabs = WithThreeTabs(out first, out second, out third);
            using (Forms.Show(tabs))
            {
                tabs.RemoveControl("second");

                Assert.Equal(new[] { "first", "third" }, tabs.ControlKeys);
                Assert.False(tabs.ContainsKey("second"));
                Assert.Null(Forms.Tab(tabs, "Second"));
                Assert.False(Forms.IsShown(second));
                // Removing the unselected second tab leaves the selected third still shown, and
                // the remaining tabs still switch when clicked.
                Assert.True(Forms.IsShown(third));

                Forms.Tab(tabs, "First").PerformClick();

                Assert.True(Forms.IsShown(first));
            }
        }

        [Fact]
        public void RemoveControl_DoesNothingWhileNoControlWasAdded()
        {
            var tabs = new TabControlDockable();

            // Removing a key that was never added must neither throw nor change the key list.
            tabs.RemoveControl("first");

            Assert.Empty(tabs.ControlKeys);
        }
    }
}
