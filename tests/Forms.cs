using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Windows Forms controls are made and shown one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace InfragisticsDockableTestApplication.Tests
{
    /// <summary>Shows a control on a form, as a program does, and finds what it shows.</summary>
    internal static class Forms
    {
        internal static Form Show(Control control)
        {
            var form = new Form { ClientSize = new Size(600, 400) };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Where the control shows, in screen coordinates.</summary>
        internal static Rectangle Bounds(Control control)
        {
            return control.Parent.RectangleToScreen(control.Bounds);
        }

        /// <summary>Whether the control shows on its form.</summary>
        internal static bool IsShown(Control control)
        {
            return control.Visible && control.FindForm() != null;
        }

        /// <summary>The shown label with this text: a pane's caption.</summary>
        internal static Label Caption(Control root, string text)
        {
            return Shown<Label>(root).SingleOrDefault(label => label.Text == text);
        }

        /// <summary>The shown button with this text: a pane's tab.</summary>
        internal static Button Tab(Control root, string text)
        {
            return Shown<Button>(root).SingleOrDefault(button => button.Text == text);
        }

        internal static IEnumerable<T> Shown<T>(Control root) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                if (child.Visible)
                {
                    if (child is T)
                    {
                        yield return (T)child;
                    }
                    foreach (var inner in Shown<T>(child))
                    {
                        yield return inner;
                    }
                }
            }
        }
    }
}
