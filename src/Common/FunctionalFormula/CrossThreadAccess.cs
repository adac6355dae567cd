using System;
using System.Windows.Forms;

namespace Common.FunctionalFormula
{
    /// <summary>
    /// Runs an action on the thread that owns a control.
    /// </summary>
    public static class CrossThreadAccess
    {
        /// <summary>Runs <paramref name="action"/> on the control's thread and waits for it.</summary>
        public static void ControlInvoke(this Control control, Action action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>Queues <paramref name="action"/> on the control's thread; runs it at once when the control has no window yet.</summary>
        public static void ControlBeginInvoke(this Control control, Action action)
        {
            if (control.IsHandleCreated)
            {
                control.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
