/*
 * A dialog for editing a folder or file-name template in which variables are written in braces.
 * The caller passes sample values keyed by variable, and these serve two purposes: they supply the
 * choices in the variable list, and Preview substitutes them into the text. Each text change
 * redraws the preview label through Preview. Insert puts the chosen variable at the caret. OK and
 * Cancel set DialogResult before closing, so after ShowDialog the caller checks the result and
 * reads editValue.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NWControl;

namespace Common.Cail
{
    /// <summary>
    /// Edits the folder or file-name template of an export rule: free text with variables written
    /// {Name} (<see cref="CailEnum.CustomVariableItem"/>), and a preview of the name with sample values.
    /// </summary>
    public class EditSimulationWnd : NwForm
    {
        /// <summary>
        /// The dictionary is kept by reference and read again on every Preview call, so changes the
        /// caller makes to it later show up in the next preview.
        /// </summary>
        private readonly Dictionary<CailEnum.CustomVariableItem, string> _sampleValues;
        private readonly NwTextBox txtValue = new NwTextBox { Location = new Point(12, 46), Size = new Size(456, 23), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
        private readonly NwComboBox cmbVariable = new NwComboBox { Location = new Point(12, 80), Size = new Size(200, 23), DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly NwButton btnInsert = new NwButton { Location = new Point(222, 79), Size = new Size(80, 25), Text = Resource.Resource.insert };
        private readonly Label lblPreview = new Label { Location = new Point(12, 116), Size = new Size(456, 40), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
        private readonly NwButton btnOK = new NwButton { Location = new Point(302, 166), Size = new Size(80, 28), Text = Resource.Resource.ok };
        private readonly NwButton btnCancel = new NwButton { Location = new Point(388, 166), Size = new Size(80, 28), Text = Resource.Resource.cancel };

        public string editValue
        {
            get { return txtValue.Text; }
            set { txtValue.Text = value; }
        }

        public EditSimulationWnd(bool isFileName, Dictionary<CailEnum.CustomVariableItem, string> sampleValues)
        {
            _sampleValues = sampleValues;
            this.Icon = ProgramImage.Icon;
            this.ClientSize = new Size(480, 206);
            this.Text = isFileName ? Resource.Resource.fileName : Resource.Resource.directory;
            // Keys are listed in the dictionary's enumeration order. With an empty dictionary
            // nothing is selected, and Insert then returns without changing the text.
            foreach (CailEnum.CustomVariableItem item in sampleValues.Keys)
            {
                cmbVariable.Items.Add(item);
            }
            if (cmbVariable.Items.Count > 0) cmbVariable.SelectedIndex = 0;
            // The preview label gets its text only here, so it always shows Preview's result for
            // the current template.
            txtValue.TextChanged += (o, e) => lblPreview.Text = Preview();
            btnInsert.Click += (o, e) =>
            {
                if (cmbVariable.SelectedItem == null) return;
                // The braced form built from the item's ToString is the same one Preview searches
                // for; an item X becomes "{X}".
                string variable = "{" + cmbVariable.SelectedItem + "}";
                // The variable goes in at the caret and any selected text is kept. Assigning Text
                // moves the caret, so it is set again just past the variable: caret 3 with "{X}"
                // ends at 6.
                int at = txtValue.SelectionStart;
                txtValue.Text = txtValue.Text.Insert(at, variable);
                txtValue.SelectionStart = at + variable.Length;
            };
            // DialogResult is set before Close so that ShowDialog returns OK and the caller knows
            // to read editValue.
            btnOK.Click += (o, e) => { this.DialogResult = DialogResult.OK; this.Close(); };
            btnCancel.Click += (o, e) => { this.DialogResult = DialogResult.Cancel; this.Close(); };
            this.Controls.AddRange(new Control[] { txtValue, cmbVariable, btnInsert, lblPreview, btnOK, btnCancel });
        }

        /// <summary>The template with each variable replaced by its sample value.</summary>
        public string Preview()
        {
            // Variables with no sample value stay as typed: "{Y}" with no Y key is shown
            // literally. The match is exact and case-sensitive.
            string text = txtValue.Text;
            foreach (KeyValuePair<CailEnum.CustomVariableItem, string> item in _sampleValues)
            {
                // Keys are replaced one after another on the growing result. Because of this, a
                // sample value that itself contains a braced variable can be replaced again by a
                // later key, depending on dictionary order.
                text = text.Replace("{" + item.Key + "}", item.Value);
            }
            return text;
        }
    }
}
