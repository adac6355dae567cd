/*
 * The base of the grid dialogs: a skinned form with one grid and OK and Cancel buttons. Subclasses
 * add their columns and rows and override Accept to read and check the grid. OK commits the edit
 * in progress, calls Accept, and closes with DialogResult.OK only when Accept returns true. Any
 * exception thrown while accepting is logged and shown, and the dialog stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using NWControl;

namespace TorvaNex.ModifyBoxParam
{
    /// <summary>
    /// A dialog of one grid with OK and Cancel. OK closes with DialogResult.OK when
    /// <see cref="Accept"/> takes the grid's values.
    /// </summary>
    public class GridDialogWnd : NwForm
    {
        /// <summary>
        /// Protected so subclasses can add their own columns and rows.
        /// </summary>
        protected NwDataGridView dataGridView;
        protected NwButton btnOK;
        protected NwButton btnCancel;

        public GridDialogWnd()
        {
            this.Icon = ProgramImage.Icon;
            this.ClientSize = new Size(520, 420);
            this.StartPosition = FormStartPosition.CenterParent;
            dataGridView = new NwDataGridView
            {
                Name = "dataGridView",
                Location = new Point(12, 46),
                Size = new Size(496, 320),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
            btnOK = new NwButton { Name = "btnOK", Text = Common.Resource.Resource.ok, Location = new Point(332, 378), Size = new Size(80, 28), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnCancel = new NwButton { Name = "btnCancel", Text = Common.Resource.Resource.cancel, Location = new Point(428, 378), Size = new Size(80, 28), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (o, e) => { this.DialogResult = DialogResult.Cancel; this.Close(); };
            this.Controls.Add(dataGridView);
            this.Controls.Add(btnOK);
            this.Controls.Add(btnCancel);
        }

        /// <summary>Takes the values of the grid; false (after telling the user) keeps the dialog open.</summary>
        protected virtual bool Accept()
        {
            // The base accepts anything, so a dialog with no override closes on OK.
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell still being edited, so Accept reads the value just typed.
                dataGridView.EndEdit();
                if (!Accept())
                {
                    return;
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                LogNC.LogErr(this.GetType().Name + " btnOK_Click Exception:" + ex.ToString());
                frmMessageBox.Show(ex.Message, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
