/*
 * Shows and edits shunt impedance for 8 channels by 4 ranges, held in a nested dictionary keyed by
 * zero-based channel, then zero-based range. On load, every channel and range pair becomes one
 * grid row, with the value converted to display units. On Modify, the same dictionary instance is
 * cleared and refilled, in place, only from ticked rows, converted back to base units. The dialog
 * then closes with DialogResult.OK. The caller must assign dicChlImpedance before the form loads,
 * because the Load handler reads it without a null check.
 */
using Common;
using Common.Resource;
using NWControl;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TorvaNex.ModifyBoxParam
{
    public class ModifyChlImpedanceWnd : NwForm
    {
        /// <summary>
        /// Ranges per channel; with the 8 channels fixed in the load loop this gives 32 rows.
        /// </summary>
        const int nRangeCount = 4;

        Dictionary<int, double> _dicImpedance;
        /// <summary>
        /// 输出阻抗
        /// </summary>
        public Dictionary<int, double> dicImpedance
        {
            get { return _dicImpedance; }
            set { _dicImpedance = value; }
        }

        /// <summary>
        /// Outer key is the zero-based channel and inner key the zero-based range; values are
        /// stored in base resistance units.
        /// </summary>
        Dictionary<int, Dictionary<int, double>> _dicChlImpedance;
        /// <summary>
        /// 通道分流器阻抗
        /// </summary>
        public Dictionary<int, Dictionary<int, double>> dicChlImpedance
        {
            get { return _dicChlImpedance; }
            set { _dicChlImpedance = value; }
        }

        private System.ComponentModel.IContainer components = null;
        private NwDataGridView dataGridViewImpedance;
        private NwButton btnModify;
        private NwButton btnCancel;
        private DataGridViewCheckBoxColumn colModify;
        private DataGridViewTextBoxColumn colChlID;
        private DataGridViewTextBoxColumn colRangeID;
        private DataGridViewTextBoxColumn colImpedance;

        public ModifyChlImpedanceWnd()
        {
            InitializeComponent();
            this.Icon = ProgramImage.Icon;
            RefreshLanguage();
        }

        public void RefreshLanguage()
        {
            this.Text          = Resource.ModifyImpedance;
            colModify.HeaderText    = Resource.modify;
            colChlID.HeaderText     = Resource.chlID; ;
            colRangeID.HeaderText   = Resource.RangeID;
            colImpedance.HeaderText = Resource.ShuntImpedance + "(mΩ)";

            btnModify.Text = Resource.modify;
            btnCancel.Text = Resource.cancel;
        }

        private void ModifyImpedanceWnd_Load(object sender, EventArgs e)
        {
            dataGridViewImpedance.Rows.Clear();

            for (int chlID = 0; chlID < 8; chlID++)
            {
                for (int rangeID = 0; rangeID < nRangeCount; rangeID++)
                {
                    double impedance = 0;
                    // Checking both levels lets a channel or range missing from the dictionary
                    // show as 0 instead of throwing KeyNotFoundException.
                    if (_dicChlImpedance.ContainsKey(chlID) && _dicChlImpedance[chlID].ContainsKey(rangeID))
                    {
                        impedance = _dicChlImpedance[chlID][rangeID];
                    }
                    double impedanceValue = SystemUnit.ToDisplayValue(impedance, Common.Unit.UnitIndex.c_iIndex_Resistance);
                    // Row values are one-based, so chlID 2 with rangeID 3 shows as channel 3,
                    // range 4; the value is rounded to 6 decimals.
                    dataGridViewImpedance.Rows.Add(false, chlID + 1, rangeID + 1, Math.Round(impedanceValue, 6));
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            // The dictionary is cleared before any row is checked, so after an exception it holds
            // only the ticked rows read before the failing one, and the dialog stays open.
            try
            {
                // 清空旧值
                _dicChlImpedance.Clear();

                foreach (DataGridViewRow row in dataGridViewImpedance.Rows)
                {
                    // Unticked rows are not written back, so their pairs are gone from the
                    // dictionary after a successful Modify.
                    if (Convert.ToBoolean(row.Cells[colModify.Index].Value))
                    {
                        // Converts the one-based display numbers back to the zero-based dictionary
                        // keys.
                        int nRangeIndex = Convert.ToInt32(row.Cells[colRangeID.Index].Value) - 1;
                        int nChlIndex = Convert.ToInt32(row.Cells[colChlID.Index].Value) - 1;

                        // EditedFormattedValue picks up text still being typed in the cell, even
                        // if the edit has not been committed.
                        string strImpedance = row.Cells[colImpedance.Index].EditedFormattedValue.ToString();
                        if (string.IsNullOrWhiteSpace(strImpedance))
                        {
                            throw new Exception(Resource.ShuntImpedance + Resource.cannotBeEmpty);
                        }

                        double impedanceValue = 0;
                        if (!Double.TryParse(strImpedance, out impedanceValue))
                        {
                            throw new Exception(Resource.ShuntImpedance + Resource.NotANumberType);
                        }

                        // 显示单位是mΩ,需要转换为基本单位
                        double impedance = SystemUnit.ToBaseValue(impedanceValue, Common.Unit.UnitIndex.c_iIndex_Resistance);

                        // Each grid row is a distinct channel and range pair, so Add never meets a
                        // range key already added for the same channel.
                        if (_dicChlImpedance.ContainsKey(nChlIndex))
                        {
                            _dicChlImpedance[nChlIndex].Add(nRangeIndex, impedance);
                        }
                        else
                        {
                            Dictionary<int, double> dic = new Dictionary<int, double>();
                            dic[nRangeIndex] = impedance;
                            _dicChlImpedance.Add(nChlIndex, dic);
                        }
                    }
                }

                // OK signals the caller that dicChlImpedance now holds the new values.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Errors are logged and shown, and the form is not closed, so the user can correct
                // the entry.
                LogNC.LogErr("btnModify_Click Exception:" + ex.ToString());

                frmMessageBox.Show(ex.Message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The channel and range columns are read-only, so only the tick box and the impedance cell
        /// can be edited.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            this.dataGridViewImpedance = new NwDataGridView();
            this.btnModify = new NwButton();
            this.btnCancel = new NwButton();
            this.colModify = new DataGridViewCheckBoxColumn();
            this.colChlID = new DataGridViewTextBoxColumn();
            this.colRangeID = new DataGridViewTextBoxColumn();
            this.colImpedance = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewImpedance)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new Size(420, 34);
            // 
            // dataGridViewImpedance
            // 
            this.dataGridViewImpedance.AllowUserToAddRows = false;
            this.dataGridViewImpedance.AllowUserToDeleteRows = false;
            this.dataGridViewImpedance.AllowUserToResizeRows = false;
            this.dataGridViewImpedance.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewImpedance.BackgroundColor = Color.FromArgb(74, 83, 96);
            this.dataGridViewImpedance.bNeedDisableGray = false;
            this.dataGridViewImpedance.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = Color.FromArgb(90, 99, 112);
            headerCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            headerCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridViewImpedance.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dataGridViewImpedance.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewImpedance.Columns.AddRange(new DataGridViewColumn[] {
            this.colModify,
            this.colChlID,
            this.colRangeID,
            this.colImpedance});
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = Color.FromArgb(90, 99, 112);
            defaultCellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            defaultCellStyle.ForeColor = Color.FromArgb(255, 255, 255);
            defaultCellStyle.SelectionBackColor = Color.FromArgb(248, 181, 0);
            defaultCellStyle.SelectionForeColor = Color.Black;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridViewImpedance.DefaultCellStyle = defaultCellStyle;
            this.dataGridViewImpedance.EnableHeadersVisualStyles = false;
            this.dataGridViewImpedance.GridColor = Color.FromArgb(74, 83, 96);
            this.dataGridViewImpedance.Location = new Point(12, 41);
            this.dataGridViewImpedance.Name = "dataGridViewImpedance";
            this.dataGridViewImpedance.RowHeadersVisible = false;
            this.dataGridViewImpedance.RowTemplate.Height = 23;
            this.dataGridViewImpedance.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewImpedance.Size = new Size(398, 421);
            this.dataGridViewImpedance.TabIndex = 1;
            // 
            // btnModify
            // 
            this.btnModify.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnModify.BackColor = Color.FromArgb(90, 99, 112);
            this.btnModify.Font = new Font("微软雅黑", 9F);
            this.btnModify.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnModify.Location = new Point(254, 468);
            this.btnModify.Name = "btnModify";
            this.btnModify.SelectColor = Color.FromArgb(248, 181, 0);
            this.btnModify.Size = new Size(75, 23);
            this.btnModify.TabIndex = 2;
            this.btnModify.Text = "修改";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new EventHandler(this.btnModify_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.BackColor = Color.FromArgb(90, 99, 112);
            this.btnCancel.Font = new Font("微软雅黑", 9F);
            this.btnCancel.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnCancel.Location = new Point(335, 468);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectColor = Color.FromArgb(248, 181, 0);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // colModify
            // 
            this.colModify.HeaderText = "修改";
            this.colModify.Name = "colModify";
            this.colModify.Width = 80;
            // 
            // colChlID
            // 
            this.colChlID.HeaderText = "通道号";
            this.colChlID.Name = "colChlID";
            this.colChlID.ReadOnly = true;
            this.colChlID.Width = 80;
            // 
            // colRangeID
            // 
            this.colRangeID.HeaderText = "量程号";
            this.colRangeID.Name = "colRangeID";
            this.colRangeID.ReadOnly = true;
            this.colRangeID.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colImpedance
            // 
            this.colImpedance.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colImpedance.HeaderText = "分流器阻抗(mΩ)";
            this.colImpedance.Name = "colImpedance";
            this.colImpedance.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // ModifyChlImpedanceWnd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(422, 503);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.dataGridViewImpedance);
            this.Name = "ModifyChlImpedanceWnd";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改阻抗";
            this.Load += new EventHandler(this.ModifyImpedanceWnd_Load);
            this.Controls.SetChildIndex(this.dataGridViewImpedance, 0);
            this.Controls.SetChildIndex(this.btnModify, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewImpedance)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
