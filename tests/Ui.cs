using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The windows share one display and the program's static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VoicePager.Tests
{
    /// <summary>
    /// Drives windows as a user would: finds controls by name, raises their events, and answers
    /// the modal windows that open meanwhile.
    /// </summary>
    internal static class Ui
    {
        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// An item of one of the window's menus, by name.
        /// </summary>
        public static ToolStripMenuItem MenuItem(Form window, string name)
        {
            return window.MainMenuStrip.Items.OfType<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(m => m.Name == name);
        }

        /// <summary>
        /// Calls a control's protected On... method, which raises the event to its handlers.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Types text into a box and commits it with Enter.
        /// </summary>
        public static void Enter(TextBox box, string text)
        {
            box.Text = text;
            Raise(box, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        /// <summary>
        /// Runs action; each modal window it opens is passed to answer, or, for a message box or
        /// when answer is null, closed with messageResult. A message box of this thread stays open
        /// while busy is true and one tick after, as a user leaves it open. Returns the captions of
        /// the windows seen, with a message box's text after its caption.
        /// </summary>
        public static List<string> Answering(Action action, Action<Form> answer = null, DialogResult messageResult = DialogResult.OK, Func<bool> busy = null)
        {
            List<string> seen = new List<string>();
            HashSet<Form> done = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            bool wasBusy = false;
            timer.Tick += (s, e) =>
            {
                bool waiting = wasBusy;
                wasBusy = busy != null && busy();
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Modal || !form.Visible || done.Contains(form)) continue;
                    bool messageBox = form.GetType().Name.Contains("MessageBox");
                    if (messageBox && (waiting || wasBusy) && !form.InvokeRequired) continue;
                    done.Add(form);
                    FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    seen.Add(message == null ? form.Text : form.Text + ": " + message.GetValue(form));
                    if (answer != null && !messageBox) answer(form);
                    else form.DialogResult = messageResult;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }
    }
}
