using System;
using System.Drawing;
using System.Windows.Forms;

namespace NWControl
{
    /// <summary>
    /// Skins the program can use.
    /// </summary>
    public enum eSkin
    {
        Default,
        Customize,
    }

    /// <summary>
    /// The five colours of a skin.
    /// </summary>
    public class CustomizeSkin
    {
        public Color background_Deep = Color.FromArgb(48, 56, 65);
        public Color background_Shallow = Color.FromArgb(74, 83, 96);
        public Color titleColor = Color.FromArgb(90, 99, 112);
        public Color fontColor = Color.FromArgb(255, 255, 255);
        public Color selectColor = Color.FromArgb(248, 181, 0);
    }

    /// <summary>
    /// The skin in use. Setting <see cref="useSkin"/> (or <see cref="customizeSkin"/>) repaints
    /// every open NwForm and NwFormNone with the skin's colours.
    /// </summary>
    public class SkinControl
    {
        private static readonly SkinControl _instance = new SkinControl();
        private readonly CustomizeSkin _defaultSkin = new CustomizeSkin();
        private CustomizeSkin _customizeSkin = new CustomizeSkin();
        private eSkin _useSkin = eSkin.Default;

        /// <summary>Raised after the skin or its colours change.</summary>
        public event Action SkinChanged;

        public static SkinControl GetInstance()
        {
            return _instance;
        }

        public CustomizeSkin customizeSkin
        {
            get { return _customizeSkin; }
            set { _customizeSkin = value ?? new CustomizeSkin(); OnSkinChanged(); }
        }

        public eSkin useSkin
        {
            get { return _useSkin; }
            set { _useSkin = value; OnSkinChanged(); }
        }

        /// <summary>The colours of the skin in use.</summary>
        public CustomizeSkin Current
        {
            get { return _useSkin == eSkin.Customize ? _customizeSkin : _defaultSkin; }
        }

        public Color fontColor
        {
            get { return Current.fontColor; }
        }

        private void OnSkinChanged()
        {
            SkinChanged?.Invoke();
        }

        /// <summary>
        /// Gives a window and all its Nw controls the colours of the skin in use.
        /// </summary>
        public void Apply(Control root)
        {
            CustomizeSkin s = Current;
            if (root is Form)
            {
                root.BackColor = s.background_Deep;
                root.ForeColor = s.fontColor;
            }
            else if (root is NwGroupBox || root is NwGroupBoxSingleLine || root is NwPanel || root is NwTabPage
                || root is NwTextBox || root is NwLimitTextBox || root is NwComboBox)
            {
                root.BackColor = s.background_Shallow;
                root.ForeColor = s.fontColor;
                if (root is NwGroupBox) ((NwGroupBox)root).titleColor = s.titleColor;
            }
            else if (root is NwButton)
            {
                root.BackColor = s.background_Shallow;
                root.ForeColor = s.fontColor;
                ((NwButton)root).SelectColor = s.selectColor;
            }
            else if (root is NwLabel || root is NwCheckBox || root is NwRadioButton || root is NwTabControl)
            {
                root.ForeColor = s.fontColor;
                if (root is NwCheckBox) ((NwCheckBox)root).SelectColor = s.selectColor;
                if (root is NwRadioButton) ((NwRadioButton)root).SelectColor = s.selectColor;
            }
            else if (root is RichTextBox)
            {
                root.BackColor = s.background_Deep;
                root.ForeColor = s.fontColor;
            }
            else if (root is FlowLayoutPanel)
            {
                root.BackColor = s.background_Shallow;
            }
            else if (root is MenuStrip)
            {
                // Set through the strip's own type: a ToolStrip paints with that BackColor.
                ((MenuStrip)root).BackColor = s.background_Shallow;
                foreach (ToolStripItem item in ((MenuStrip)root).Items)
                {
                    item.BackColor = s.background_Shallow;
                    item.ForeColor = s.fontColor;
                }
            }
            else if (root is NwTreeView)
            {
                root.BackColor = s.background_Shallow;
                root.ForeColor = s.fontColor;
                ((NwTreeView)root).SelectColor = s.selectColor;
            }
            else if (root is NwDataGridView)
            {
                NwDataGridView dgv = (NwDataGridView)root;
                dgv.BackgroundColor = s.background_Shallow;
                dgv.DefaultCellStyle.BackColor = s.background_Shallow;
                dgv.DefaultCellStyle.ForeColor = s.fontColor;
                dgv.DefaultCellStyle.SelectionBackColor = s.selectColor;
                dgv.ColumnHeadersDefaultCellStyle.BackColor = s.titleColor;
                dgv.ColumnHeadersDefaultCellStyle.ForeColor = s.fontColor;
                // A style change alone does not repaint the grid.
                dgv.Invalidate();
            }
            if (root is NwForm)
            {
                ((NwForm)root).pnlTitle.BackColor = s.titleColor;
            }
            if (root.ContextMenuStrip is NwContextMenuStrip)
            {
                ApplyMenu((NwContextMenuStrip)root.ContextMenuStrip, s);
            }
            foreach (Control c in root.Controls)
            {
                Apply(c);
            }
        }

        private void ApplyMenu(NwContextMenuStrip menu, CustomizeSkin s)
        {
            menu.BackColor = s.background_Shallow;
            menu.ForeColor = s.fontColor;
            foreach (ToolStripItem item in menu.Items)
            {
                item.BackColor = s.background_Shallow;
                item.ForeColor = s.fontColor;
                if (item is NwToolStripMenuItem) ((NwToolStripMenuItem)item).SelectColor = s.selectColor;
            }
        }
    }
}
