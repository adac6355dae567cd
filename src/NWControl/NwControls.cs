using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NWControl
{
    /// <summary>Flat button that takes <see cref="SelectColor"/> under the mouse.</summary>
    public class NwButton : Button
    {
        public NwButton()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderColor = SkinControl.GetInstance().Current.titleColor;
            this.SelectColor = SkinControl.GetInstance().Current.selectColor;
        }

        [DefaultValue(typeof(Color), "248, 181, 0")]
        public Color SelectColor
        {
            get { return this.FlatAppearance.MouseOverBackColor; }
            set { this.FlatAppearance.MouseOverBackColor = value; }
        }
    }

    public class NwLabel : Label
    {
        /// <summary>
        /// A clipped label keeps at least one line of its font: the designers size labels for a
        /// 9-pt Windows font, and mono draws nothing of an ellipsis label that is too low for its text.
        /// </summary>
        protected override void OnSizeChanged(System.EventArgs e)
        {
            if (AutoEllipsis && Height < Font.Height + 2) Height = Font.Height + 2;
            base.OnSizeChanged(e);
        }
    }

    /// <summary>Flat check box; <see cref="SelectColor"/> fills the box when it is checked.</summary>
    public class NwCheckBox : CheckBox
    {
        public NwCheckBox()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.SelectColor = SkinControl.GetInstance().Current.selectColor;
        }

        public Color SelectColor
        {
            get { return this.FlatAppearance.CheckedBackColor; }
            set { this.FlatAppearance.CheckedBackColor = value; }
        }
    }

    /// <summary>Flat radio button; <see cref="SelectColor"/> fills it when it is checked.</summary>
    public class NwRadioButton : RadioButton
    {
        public NwRadioButton()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.SelectColor = SkinControl.GetInstance().Current.selectColor;
        }

        public Color SelectColor
        {
            get { return this.FlatAppearance.CheckedBackColor; }
            set { this.FlatAppearance.CheckedBackColor = value; }
        }
    }

    /// <summary>
    /// Text box; with <see cref="bEnabledEffect"/> a disabled box is drawn grey.
    /// </summary>
    public class NwTextBox : TextBox
    {
        private Color _enabledBackColor;

        public bool bEnabledEffect { get; set; }

        protected override void OnEnabledChanged(EventArgs e)
        {
            if (bEnabledEffect)
            {
                if (!this.Enabled)
                {
                    // A modal window disables the page and its window one after the other: the colour
                    // to go back to is the one before the first.
                    if (this.BackColor != Color.Gray) _enabledBackColor = this.BackColor;
                    this.BackColor = Color.Gray;
                }
                else if (!_enabledBackColor.IsEmpty)
                {
                    this.BackColor = _enabledBackColor;
                }
            }
            base.OnEnabledChanged(e);
        }
    }

    public class NwComboBox : ComboBox
    {
    }

    public class NwPanel : Panel
    {
    }

    public class NwTreeView : TreeView
    {
        public Color SelectColor { get; set; }

        /// <summary>
        /// Owner-drawn, a node shows its text, the selected node on <see cref="SelectColor"/> whether
        /// the tree has the focus or not; <see cref="TreeViewDrawMode.OwnerDrawAll"/> draws its
        /// check box too, <see cref="TreeViewDrawMode.OwnerDrawText"/> leaves the lines, glyphs and
        /// check boxes to the tree.
        /// </summary>
        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            if (this.DrawMode == TreeViewDrawMode.Normal || e.Bounds.IsEmpty)
            {
                base.OnDrawNode(e);
                return;
            }
            bool all = this.DrawMode == TreeViewDrawMode.OwnerDrawAll;
            Rectangle bounds = all ? e.Bounds : e.Node.Bounds;
            using (SolidBrush back = new SolidBrush(e.Node.IsSelected ? SelectColor : this.BackColor))
            {
                e.Graphics.FillRectangle(back, bounds);
            }
            // The node's own bounds hold its text; its check box stands just left of them.
            int x = e.Node.Bounds.Left;
            if (all && this.CheckBoxes)
            {
                Rectangle box = new Rectangle(x - 16, e.Bounds.Top + (e.Bounds.Height - 12) / 2, 12, 12);
                ControlPaint.DrawCheckBox(e.Graphics, box, ButtonState.Flat | (e.Node.Checked ? ButtonState.Checked : ButtonState.Normal));
            }
            TextRenderer.DrawText(e.Graphics, e.Node.Text, this.Font, new Rectangle(x, bounds.Top, bounds.Right - x, bounds.Height), this.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        /// <summary>A click takes the focus: mono's own left click leaves it where it was.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!this.ContainsFocus) this.Focus();
            base.OnMouseDown(e);
        }
    }

    public class NwTabControl : TabControl
    {
        public Color SelectColor { get; set; }
        public Color titleColor { get; set; }
    }

    public class NwTabPage : TabPage
    {
    }

    public class NwDateTimePicker : DateTimePicker
    {
    }

    /// <summary>
    /// Data grid; with <see cref="bNeedDisableGray"/> a disabled grid shows its cells grey.
    /// </summary>
    public class NwDataGridView : DataGridView
    {
        private Color _enabledCellBackColor;

        public bool bNeedDisableGray { get; set; }

        /// <summary>
        /// No cell is edited while the user is not in the grid: under mono an editor opened on
        /// its own (EditOnEnter) adds a blank row when it opens on the new row, and an open
        /// combo-box editor makes a later change of a column's items throw.
        /// </summary>
        public override bool BeginEdit(bool selectAll)
        {
            return this.Visible && this.ContainsFocus && base.BeginEdit(selectAll);
        }

        /// <summary>
        /// A click takes the focus: mono's own click gives it only while the window already holds
        /// it, which it does not after a drop-down list or another window has closed.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!this.ContainsFocus) this.Focus();
            base.OnMouseDown(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            if (bNeedDisableGray)
            {
                if (!this.Enabled)
                {
                    if (this.DefaultCellStyle.BackColor != Color.Gray) _enabledCellBackColor = this.DefaultCellStyle.BackColor;
                    this.DefaultCellStyle.BackColor = Color.Gray;
                }
                else if (!_enabledCellBackColor.IsEmpty)
                {
                    this.DefaultCellStyle.BackColor = _enabledCellBackColor;
                }
            }
            base.OnEnabledChanged(e);
        }
    }

    /// <summary>Menu item whose highlight is <see cref="SelectColor"/>.</summary>
    public class NwToolStripMenuItem : ToolStripMenuItem
    {
        public Color SelectColor { get; set; } = SkinControl.GetInstance().Current.selectColor;
    }

    /// <summary>Context menu drawn in the skin's colours.</summary>
    public class NwContextMenuStrip : ContextMenuStrip
    {
        public NwContextMenuStrip()
        {
            this.Renderer = new NwMenuRenderer();
        }

        public NwContextMenuStrip(IContainer container) : base(container)
        {
            this.Renderer = new NwMenuRenderer();
        }

        private class NwMenuRenderer : ToolStripProfessionalRenderer
        {
            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                NwToolStripMenuItem item = e.Item as NwToolStripMenuItem;
                Color color = (item != null && e.Item.Selected) ? item.SelectColor : e.Item.BackColor;
                using (SolidBrush brush = new SolidBrush(color))
                {
                    e.Graphics.FillRectangle(brush, new Rectangle(Point.Empty, e.Item.Size));
                }
            }
        }
    }
}
