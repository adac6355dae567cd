using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NWControl
{
    /// <summary>
    /// Skinned message box: the text, and the buttons that <see cref="MessageBoxButtons"/> asks for.
    /// </summary>
    public class frmMessageBox : NwForm
    {
        private readonly FlowLayoutPanel _pnlButtons;

        private frmMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            this.Text = caption;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ClientSize = new Size(380, 170);

            Label lblText = new Label
            {
                Text = text,
                Dock = DockStyle.Fill,
                Padding = new Padding(16, 8, 16, 8),
                TextAlign = ContentAlignment.MiddleLeft,
                ForeColor = icon == MessageBoxIcon.Error ? Color.FromArgb(255, 126, 118) : SkinControl.GetInstance().fontColor,
            };
            _pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 44, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8) };
            this.Controls.Add(lblText);
            this.Controls.Add(_pnlButtons);
            lblText.BringToFront();

            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    AddButtons(DialogResult.OK, DialogResult.Cancel);
                    break;
                case MessageBoxButtons.YesNo:
                    AddButtons(DialogResult.Yes, DialogResult.No);
                    break;
                case MessageBoxButtons.YesNoCancel:
                    AddButtons(DialogResult.Yes, DialogResult.No, DialogResult.Cancel);
                    break;
                case MessageBoxButtons.RetryCancel:
                    AddButtons(DialogResult.Retry, DialogResult.Cancel);
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    AddButtons(DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore);
                    break;
                default:
                    AddButtons(DialogResult.OK);
                    break;
            }
        }

        private void AddButtons(params DialogResult[] results)
        {
            // Right to left: the last one is added first.
            for (int i = results.Length - 1; i >= 0; i--)
            {
                DialogResult result = results[i];
                NwButton btn = new NwButton { Text = result.ToString(), DialogResult = result, Width = 80 };
                _pnlButtons.Controls.Add(btn);
                if (i == 0) this.AcceptButton = btn;
                if (result == DialogResult.Cancel || result == DialogResult.No || results.Length == 1) this.CancelButton = btn;
            }
        }

        public static DialogResult Show(string text)
        {
            return Show(text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return Show(text, caption, buttons, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Without a window manager nothing gives the focus back when the box closes (ActiveForm
            // stays null): the control that had it takes it again, so a grid still edits and takes keys.
            Form owner = Form.ActiveForm ?? Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.TopLevel && f.ContainsFocus);
            Control focused = owner;
            while (focused is ContainerControl container && container.ActiveControl != null) focused = container.ActiveControl;
            using (frmMessageBox box = new frmMessageBox(text, caption, buttons, icon))
            {
                DialogResult result = box.ShowDialog(owner);
                if (focused != null && !focused.IsDisposed && !focused.InvokeRequired && focused.CanFocus) focused.Focus();
                return result;
            }
        }
    }
}
