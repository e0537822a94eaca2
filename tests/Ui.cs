using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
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

        static void Raise(Control control, string method, EventArgs args = null)
        {
            args = args ?? EventArgs.Empty;
            try
            {
                control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)
                    .Invoke(control, new object[] { args });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Types the text into a box and presses Enter.</summary>
        public static void Type(Control root, string name, string text)
        {
            var box = Find<Control>(root, name);
            box.Text = text;
            Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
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
    
        /// <summary>Pumps the window's messages until the condition holds, failing after the timeout.</summary>
        public static void WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(clock.ElapsedMilliseconds < milliseconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static List<string> Items(Control root, string name)
        {
            return Find<ListBox>(root, name).Items.Cast<object>().Select(item => item.ToString()).ToList();
        }
    }

    /// <summary>
    /// Answers the modal windows that open while it lives: a message box is read and closed, a
    /// file dialog is given the next file name and accepted, any other window goes to Other.
    /// </summary>
    sealed class Responder : IDisposable
    {
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        readonly Queue<string> files;
        public readonly List<string> Messages = new List<string>();
        public Action<Form> Other;

        public Responder(params string[] files)
        {
            this.files = new Queue<string>(files);
            // Mono's file dialog falls back to the Desktop when the folder it remembers is gone, and
            // refuses every name while that folder is missing too.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            timer.Tick += (s, e) => Answer();
            timer.Start();
        }

        void Answer()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                var controls = All(form).ToList();
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                    controls.OfType<Button>().First().PerformClick();
                }
                else if (form.GetType().Name == "DialogForm")
                {
                    controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = files.Dequeue();
                    controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                }
                else
                    Other?.Invoke(form);
            }
        }

        static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
