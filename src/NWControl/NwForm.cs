/*
 * A skinned dialog base. It adds a title panel that shows the form's Text, closes the form with
 * Cancel, and moves the window when dragged with the left button. Colours are taken from the
 * current skin of SkinControl when the form is built, and a one-pixel frame in the title colour is
 * drawn around the form. Subclasses set Text and place their own controls below the panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NWControl
{
    /// <summary>
    /// Skinned dialog: a borderless window with its own title panel <see cref="pnlTitle"/>
    /// (caption, close button, drag to move).
    /// </summary>
    public class NwForm : NwFormNone
    {
        protected internal Panel pnlTitle;
        private readonly Label _lblTitle;
        private readonly Label _lblClose;
        private Point _dragStart;

        public NwForm()
        {
            this.StartPosition = FormStartPosition.CenterParent;
            // The skin is read once here, so a later change of skin does not recolour an open
            // dialog.
            CustomizeSkin s = SkinControl.GetInstance().Current;
            pnlTitle = new Panel { Dock = DockStyle.Top, Height = 34, BackColor = s.titleColor, Name = "pnlTitle" };
            _lblTitle = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(8, 0, 0, 0), ForeColor = s.fontColor, BackColor = Color.Transparent };
            _lblClose = new Label { Dock = DockStyle.Right, Width = 34, Text = "×", TextAlign = ContentAlignment.MiddleCenter, ForeColor = s.fontColor, BackColor = Color.Transparent, Font = new Font(this.Font.FontFamily, 12F) };
            // Closing from the title bar counts as Cancel, the same as a Cancel button.
            _lblClose.Click += (o, e) => { this.DialogResult = DialogResult.Cancel; this.Close(); };
            _lblTitle.MouseDown += Title_MouseDown;
            _lblTitle.MouseMove += Title_MouseMove;
            pnlTitle.Controls.Add(_lblTitle);
            pnlTitle.Controls.Add(_lblClose);
            this.Controls.Add(pnlTitle);
            this.BackColor = s.background_Deep;
            this.ForeColor = s.fontColor;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // The base constructor runs before this constructor's body and can change Text before
            // the labels exist, so the null check is needed.
            if (_lblTitle != null) _lblTitle.Text = this.Text;
            base.OnTextChanged(e);
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            // Both labels are created together, so checking _lblTitle covers _lblClose too.
            if (_lblTitle != null) _lblTitle.ForeColor = _lblClose.ForeColor = this.ForeColor;
            base.OnForeColorChanged(e);
        }

        private void Title_MouseDown(object sender, MouseEventArgs e)
        {
            // The press point, in the label's own coordinates.
            _dragStart = e.Location;
        }

        private void Title_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The window moves by how far the pointer has moved from the press point: pressed
                // at (20,10) and now at (25,13), it moves 5 right and 3 down. The label moves with
                // the window, so the press point stays under the pointer.
                this.Location = new Point(this.Left + e.X - _dragStart.X, this.Top + e.Y - _dragStart.Y);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(SkinControl.GetInstance().Current.titleColor))
            {
                // Width - 1 and Height - 1 keep the right and bottom edges of the frame inside the
                // form.
                e.Graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
            }
        }
    }
}
