using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono keeps one connection to the display: the tests take it one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SM5418_GUI.Tests
{
    /// <summary>Finds controls by name and works them as a user does: a click, or a pick from a list.</summary>
    static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true)[0];
        }

        public static Form Host(Control control)
        {
            var form = new Form();
            form.Controls.Add(control);
            form.Show();
            return form;
        }

        static void Raise(Control control, string method)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EventArgs) }, null)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        public static void Click(Control root, string name)
        {
            Raise(Find<Control>(root, name), "OnClick");
        }

        public static void Pick(Control root, string name, string item)
        {
            var box = Find<ComboBox>(root, name);
            box.SelectedIndex = box.Items.IndexOf(item);
            Assert.NotEqual(-1, box.SelectedIndex);
            Raise(box, "OnSelectionChangeCommitted");
        }
    }
}
