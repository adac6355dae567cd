using System;
using System.Linq;
using System.Windows.Forms;

namespace TorvaNex.Tests
{
    /// <summary>
    /// Acts on a modal window once it is open: polls the open windows from a UI timer, which
    /// runs inside the modal loop of ShowDialog.
    /// </summary>
    internal static class UiDriver
    {
        /// <summary>Every control under <paramref name="root"/>.</summary>
        public static System.Collections.Generic.IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        /// <summary>Enters <paramref name="path"/> as the file name of an open or save dialog and accepts it.</summary>
        public static void AcceptFile(Form dialog, string path)
        {
            All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            All(dialog).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            // Mono may still be filling a dialog that has just become visible, and take no name:
            // while it stays open, the name is entered again on the next tick.
            if (dialog.Visible) WhenOpen(d => d == dialog, d => AcceptFile(d, path));
        }

        /// <summary>Answers the next message box with <paramref name="answer"/>, and runs <paramref name="then"/> after.</summary>
        public static void Answer(DialogResult answer, Action then = null)
        {
            WhenOpen(f => f is NWControl.frmMessageBox, f =>
            {
                f.DialogResult = answer;
                then?.Invoke();
            });
        }

        /// <summary>Answers the next message box with OK and keeps its text.</summary>
        public static System.Collections.Generic.List<string> AnswerOK()
        {
            System.Collections.Generic.List<string> shown = new System.Collections.Generic.List<string>();
            WhenOpen(m => m is NWControl.frmMessageBox, m =>
            {
                shown.Add(string.Join("|", All(m).Select(c => c.Text)));
                m.DialogResult = DialogResult.OK;
            });
            return shown;
        }

        /// <summary>Pumps the UI until <paramref name="done"/> holds (at most 20 s).</summary>
        public static bool WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        public static void WhenOpen(Func<Form, bool> match, Action<Form> act)
        {
            Timer timer = new Timer { Interval = 50 };
            DateTime end = DateTime.Now.AddSeconds(20);
            timer.Tick += (o, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && match(f));
                if (form != null || DateTime.Now > end)
                {
                    timer.Stop();
                    timer.Dispose();
                    if (form != null) act(form);
                }
            };
            timer.Start();
        }
    }
}
