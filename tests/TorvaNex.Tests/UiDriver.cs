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
