/*
 * Edits a device's current ranges in a grid plus an effective-range count, with each action taking
 * a separate path depending on _isNewCali. LoadPageWnd fills the grid either from _xwjBox or from
 * _box and sets _InitDateOK, after which added or removed rows are renumbered. VerifyParameIsLegal
 * parses the grid into _xwjConf or _boxConfig in base units. SaveParame compares those stored
 * values with the device's values and writes a description of the changes into _strTipModify. So
 * VerifyParameIsLegal must succeed before SaveParame runs.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common.Cail;
using Common.NewCali;
using Common.OperaDataGridView;
using Common.Resource;
using NWControl;

#endregion

namespace TorvaNex.boxConfig.Page
{
    public class CurrentRangeWnd : boxPageBasisWnd
    {
        /// <summary>
        /// Stays false until LoadPageWnd has added its rows, so UpdatecolRangeID leaves the loaded
        /// range numbers alone during loading.
        /// </summary>
        private bool _InitDateOK;

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The designer sets AllowUserToDeleteRows to false, so the context-menu item is the only
        /// way to delete rows.
        /// </summary>
        private NwDataGridView dataGridViewCurrentRange;
        private NwGroupBox grpCurrentRange;
        private DataGridViewTextBoxColumn colRangeID;
        private DataGridViewTextBoxColumn colRangeValue;
        /// <summary>
        /// A read-only column with an empty header that fills the remaining grid width.
        /// </summary>
        private DataGridViewTextBoxColumn colKong;
        private NwContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// A menu item; its Click event is handled by ToolStripDelete_Click_Click.
        /// </summary>
        private NwToolStripMenuItem ToolStripDelete_Click;
        /// <summary>
        /// The designer limits this box to integer input with Min 1 and Max 8.
        /// </summary>
        private NwLimitTextBox txtEffectiveRangeNumber;
        private NwLabel lblEffectiveRangeNumber;

        public CurrentRangeWnd()
        {
            InitializeComponent();
            // Replaces the designer's fixed captions with localized resource strings.
            RefreshLanguage();
        }

        public void RefreshLanguage()
        {
            grpCurrentRange.Text = Common.Resource.Resource.currRange;
            lblEffectiveRangeNumber.Text = Common.Resource.Resource.NumberOfEffectiveRanges;
            colRangeID.HeaderText = Resource.RangeID;
            // The value header always gets a literal "(mA)" suffix, whatever resource string
            // precedes it.
            colRangeValue.HeaderText = Resource.RangeIDValue + "(mA)";
            ToolStripDelete_Click.Text = Resource.delete;
        }

        /// <summary>
        ///     验证参数是否合法
        /// </summary>
        /// <returns></returns>
        public override bool VerifyParameIsLegal()
        {
            try
            {
                if (String.IsNullOrWhiteSpace(txtEffectiveRangeNumber.Text))
                {
                    frmMessageBox.Show(Resource.CurrentRangesCannotBeEmpty, Resource.error, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }
                // The grid's last row is the new-row placeholder, so real ranges are Rows.Count -
                // 1; for example, three typed ranges give Count 4 and pass, and one to eight
                // ranges are accepted.
                if (dataGridViewCurrentRange.Rows.Count - 1 < 1)
                {
                    frmMessageBox.Show(Resource.CurrentRangeNeedsToBeSet, Resource.error, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }
                if (dataGridViewCurrentRange.Rows.Count - 1 > 8)
                {
                    frmMessageBox.Show(Resource.TheNumberOfCurrentRangesCannotExceed8, Resource.error, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return false;
                }
                if (_isNewCali)
                {
                    // Cleared before refilling so that ranges deleted from the grid leave no stale
                    // keys; on an early return the dictionary holds only the rows written so far.
                    _xwjConf.DicCurrRange.Clear();
                    for (int i = 0; i < dataGridViewCurrentRange.Rows.Count - 1; i++)
                    {
                        // EditedFormattedValue also picks up text still being typed in a cell that
                        // has not been committed.
                        string value = dataGridViewCurrentRange.Rows[i]
                            .Cells[colRangeValue.Index]
                            .EditedFormattedValue.ToString();
                        double result = 0;
                        if (!double.TryParse(value, out result))
                        {
                            frmMessageBox.Show(Resource.TheCurrentRangeValueIsNotANumber, Resource.error, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            return false;
                        }
                        int intV = 0;
                        // Unless the box is Compatible or one of the two 24-bit high-precision
                        // flags is set, values must be whole numbers: "2.5" passes double.TryParse
                        // but fails here.
                        if (_xwjBox.XwjType != CaliEnum.XwjTypes.Compatible &&
                            !_xwjBox.SpecialFun.IsHighPrecVer24 &&
                            !_xwjBox.SpecialFun.IsCompatibilityHighPrecVer24 &&
                            !int.TryParse(value, out intV))
                        {
                            frmMessageBox.Show(Resource.Low24bitNoDecimal, Resource.error, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            return false;
                        }

                        // Keys are zero-based row indexes, matching LoadPageWnd, which displays
                        // key + 1.
                        _xwjConf.DicCurrRange[i] = SystemUnit.ToBaseValue(result);
                    }
                    // A Byte.Parse failure on this text lands in the catch below, which logs the
                    // error and returns false.
                    _xwjConf.CurrRangeNum = Byte.Parse(txtEffectiveRangeNumber.Text);
                }
                else
                {
                    _boxConfig.dicCurrRange.Clear();
                    for (int i = 0; i < dataGridViewCurrentRange.Rows.Count - 1; i++)
                    {
                        string value = dataGridViewCurrentRange.Rows[i]
                            .Cells[colRangeValue.Index]
                            .EditedFormattedValue.ToString();
                        double result = 0;
                        if (!double.TryParse(value, out result))
                        {
                            frmMessageBox.Show(Resource.TheCurrentRangeValueIsNotANumber, Resource.error, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            return false;
                        }
                        int intV = 0;
                        if (_box.boxType != CailEnum.BoxType.Compatible &&
                            !_box.HighPrecision_24 &&
                            !_box.HighPrecision_24_Compatibility &&
                            !int.TryParse(value, out intV))
                        {
                            frmMessageBox.Show(Resource.Low24bitNoDecimal, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        _boxConfig.dicCurrRange[i] = SystemUnit.ToBaseValue(result);
                    }
                    // This path parses the count as Int32, while the other path parses it as Byte.
                    _boxConfig.currEffectiveRangeNumber = Int32.Parse(txtEffectiveRangeNumber.Text);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception is logged and shown to the user, and the page reports itself as
                // invalid.
                LogNC.LogErr(ex.ToString());
                frmMessageBox.Show(ex.Message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// No control on this page changes visibility.
        /// </summary>
        public override void ShowHide()
        {
        }

        /// <summary>
        ///     加载页面参数
        /// </summary>
        public override void LoadPageWnd()
        {
            if (_isNewCali)
            {
                Dictionary<int, double> dicCurrRange = new Dictionary<int, double>();
                if (_xwjBox != null)
                {
                    // Without _xwjBox, the empty dictionary leaves the grid with only its new-row
                    // placeholder.
                    dicCurrRange = _xwjBox.GetDicCurrUpper();
                }
                foreach (KeyValuePair<int, double> pair in dicCurrRange)
                {
                    // Each Rows.Add raises RowsAdded, but _InitDateOK is still false here, so the
                    // key + 1 value written stays as the range number.
                    dataGridViewCurrentRange.Rows.Add(pair.Key + 1, SystemUnit.ToDisplayValue(pair.Value));
                }
                // Set only after all rows exist; from here on every row change triggers
                // renumbering.
                _InitDateOK = true;

                txtEffectiveRangeNumber.Text = _xwjBox.CurrRangeNum.ToString();
            }
            else
            {
                // Loads CCRangeHigh, the same dictionary SaveParame later compares the edited
                // ranges against.
                foreach (KeyValuePair<int, double> pair in _box.CCRangeHigh)
                {
                    dataGridViewCurrentRange.Rows.Add(pair.Key + 1, SystemUnit.ToDisplayValue(pair.Value));
                }
                _InitDateOK = true;

                txtEffectiveRangeNumber.Text = _box.CurrRangeNum.ToString();
            }
        }

        /// <summary>
        ///     保存参数
        /// </summary>
        public override void SaveParame()
        {
            // Rebuilt on each call as semicolon-terminated entries, comparing the values stored by
            // VerifyParameIsLegal with the device's current ones.
            _strTipModify = "";

            if (_isNewCali)
            {
                if (_xwjBox.CurrRangeNum != _xwjConf.CurrRangeNum)
                {
                    _strTipModify += string.Format(Resource1.ModifCurrEffectiveRangeNumber + ";", _xwjConf.CurrRangeNum);
                }
                Dictionary<int, double> dicXwjChargeCurrRange = new Dictionary<int, double>();
                if (_xwjBox != null) dicXwjChargeCurrRange = _xwjBox.GetDicCurrUpper();
                Dictionary<int, double> dicXwjDisChargeCurrRange = new Dictionary<int, double>();
                // The call with false fills a second dictionary, which is compared only for
                // non-Compatible types.
                if (_xwjBox != null) dicXwjDisChargeCurrRange = _xwjBox.GetDicCurrUpper(false);
                // A Compatible type is checked against the first dictionary only; otherwise a
                // mismatch with either dictionary produces a single combined charge-and-discharge
                // entry.
                if (_xwjBox.XwjType == CaliEnum.XwjTypes.Compatible)
                {
                    if (ValueValidate.IsEquaDic(_xwjConf.DicCurrRange, dicXwjChargeCurrRange) == false)
                    {
                        // Lists every edited range converted back to display units with "mA"
                        // appended, separated by spaces.
                        List<string> listString = _xwjConf.DicCurrRange.Select(a => SystemUnit.ToDisplayValue(a.Value) + "mA").ToList();
                        _strTipModify += string.Format(Resource1.ModifChargingRange + ";", string.Join(" ", listString));
                    }
                }
                else
                {
                    if (ValueValidate.IsEquaDic(_xwjConf.DicCurrRange, dicXwjChargeCurrRange) == false || ValueValidate.IsEquaDic(_xwjConf.DicCurrRange, dicXwjDisChargeCurrRange) == false)
                    {
                        List<string> listString = _xwjConf.DicCurrRange.Select(a => SystemUnit.ToDisplayValue(a.Value) + "mA").ToList();
                        _strTipModify += string.Format(Resource1.ModifChargeAndDischargeRange + ";", string.Join(" ", listString));
                    }
                }
            }
            else
            {
                // Same comparison as the other path, using the count parsed into _boxConfig.
                if (_box.CurrRangeNum != _boxConfig.currEffectiveRangeNumber)
                {
                    _strTipModify += string.Format(Resource1.ModifCurrEffectiveRangeNumber + ";", _boxConfig.currEffectiveRangeNumber);
                }

                if (_box.boxType == CailEnum.BoxType.Compatible)
                {
                    if (ValueValidate.IsEquaDic(_boxConfig.dicCurrRange, _box.CCRangeHigh) == false)
                    {
                        List<string> listString = _boxConfig.dicCurrRange.Select(a => SystemUnit.ToDisplayValue(a.Value) + "mA").ToList();
                        _strTipModify += string.Format(Resource1.ModifChargingRange + ";", string.Join(" ", listString));
                    }
                }
                else
                {
                    // For example, if the edited ranges equal CCRangeHigh but DCRangeHigh differs,
                    // the combined charge-and-discharge entry is still added.
                    if (ValueValidate.IsEquaDic(_boxConfig.dicCurrRange, _box.CCRangeHigh) == false || ValueValidate.IsEquaDic(_boxConfig.dicCurrRange, _box.DCRangeHigh) == false)
                    {
                        List<string> listString = _boxConfig.dicCurrRange.Select(a => SystemUnit.ToDisplayValue(a.Value) + "mA").ToList();
                        _strTipModify += string.Format(Resource1.ModifChargeAndDischargeRange + ";", string.Join(" ", listString));
                    }
                }
            }
        }

        #region 数据表格事件
        private void ToolStripDelete_Click_Click(object sender, EventArgs e)
        {
            try
            {
                // Removing a row raises RowsRemoved, which renumbers the remaining rows; errors
                // are logged and shown rather than rethrown.
                OperaDataGridView.DeleteDataGridViewRow(sender, e);
            }
            catch (Exception err)
            {
                LogNC.LogErr("CurrentRangeWnd ToolStripDelete_Click Exception:" + err.ToString());
                frmMessageBox.Show(err.Message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region 表格修改

        /// <summary>
        /// Also fires when the user starts typing in the placeholder row, which creates a new
        /// placeholder, so numbering stays contiguous; errors are only logged.
        /// </summary>
        private void dataGridViewCurrentRange_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {
                UpdatecolRangeID();
            }
            catch (Exception exception)
            {
                LogNC.LogErr(exception.ToString());
            }
        }

        private void dataGridViewCurrentRange_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            try
            {
                UpdatecolRangeID();
            }
            catch (Exception exception)
            {
                LogNC.LogErr(exception.ToString());
            }
        }

        /// <summary>
        /// Gives every row except the last its 1-based position and blanks the last (placeholder)
        /// row; for example, deleting the second of three ranges leaves 1, 2 and a blank row.
        /// </summary>
        private void UpdatecolRangeID()
        {
            if (!_InitDateOK)
            {
                return;
            }
            for (int i = 0; i < dataGridViewCurrentRange.Rows.Count; i++)
            {
                if (i == dataGridViewCurrentRange.Rows.Count - 1)
                {
                    dataGridViewCurrentRange.Rows[i].Cells[colRangeID.Index].Value = "";
                }
                else
                {
                    dataGridViewCurrentRange.Rows[i].Cells[colRangeID.Index].Value = i + 1;
                }
            }
        }


        #endregion 表格修改

        #region 自动生成代码
        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which holds the context menu, before
            // the base cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpCurrentRange = new NWControl.NwGroupBox();
            this.txtEffectiveRangeNumber = new NWControl.NwLimitTextBox();
            this.lblEffectiveRangeNumber = new NWControl.NwLabel();
            this.dataGridViewCurrentRange = new NWControl.NwDataGridView();
            this.colRangeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRangeValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colKong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new NWControl.NwContextMenuStrip(this.components);
            this.ToolStripDelete_Click = new NWControl.NwToolStripMenuItem();
            this.grpCurrentRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCurrentRange)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCurrentRange
            // 
            this.grpCurrentRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpCurrentRange.Controls.Add(this.txtEffectiveRangeNumber);
            this.grpCurrentRange.Controls.Add(this.lblEffectiveRangeNumber);
            this.grpCurrentRange.Controls.Add(this.dataGridViewCurrentRange);
            this.grpCurrentRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCurrentRange.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpCurrentRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpCurrentRange.Location = new System.Drawing.Point(0, 0);
            this.grpCurrentRange.Name = "grpCurrentRange";
            this.grpCurrentRange.Size = new System.Drawing.Size(477, 192);
            this.grpCurrentRange.TabIndex = 12;
            this.grpCurrentRange.TabStop = false;
            this.grpCurrentRange.Text = "电流量程";
            this.grpCurrentRange.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpCurrentRange.titlePosition = NWControl.eTitlePosition.Left;
            // 
            // txtEffectiveRangeNumber
            // 
            this.txtEffectiveRangeNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtEffectiveRangeNumber.bEnabledEffect = true;
            this.txtEffectiveRangeNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtEffectiveRangeNumber.Location = new System.Drawing.Point(140, 23);
            this.txtEffectiveRangeNumber.Max = 8D;
            this.txtEffectiveRangeNumber.Min = 1D;
            this.txtEffectiveRangeNumber.Name = "txtEffectiveRangeNumber";
            this.txtEffectiveRangeNumber.Size = new System.Drawing.Size(100, 23);
            this.txtEffectiveRangeNumber.TabIndex = 10;
            this.txtEffectiveRangeNumber.TextInputType = NWControl.NwLimitTextBox.InputType.Integer;
            // 
            // lblEffectiveRangeNumber
            // 
            this.lblEffectiveRangeNumber.AutoSize = true;
            this.lblEffectiveRangeNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblEffectiveRangeNumber.Location = new System.Drawing.Point(15, 25);
            this.lblEffectiveRangeNumber.Name = "lblEffectiveRangeNumber";
            this.lblEffectiveRangeNumber.Size = new System.Drawing.Size(68, 17);
            this.lblEffectiveRangeNumber.TabIndex = 9;
            this.lblEffectiveRangeNumber.Text = "有效量程数";
            // 
            // dataGridViewCurrentRange
            // 
            this.dataGridViewCurrentRange.AllowUserToDeleteRows = false;
            this.dataGridViewCurrentRange.AllowUserToResizeRows = false;
            this.dataGridViewCurrentRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewCurrentRange.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.dataGridViewCurrentRange.bNeedDisableGray = false;
            this.dataGridViewCurrentRange.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCurrentRange.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewCurrentRange.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCurrentRange.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRangeID,
            this.colRangeValue,
            this.colKong});
            this.dataGridViewCurrentRange.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCurrentRange.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewCurrentRange.EnableHeadersVisualStyles = false;
            this.dataGridViewCurrentRange.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.dataGridViewCurrentRange.Location = new System.Drawing.Point(6, 49);
            this.dataGridViewCurrentRange.Name = "dataGridViewCurrentRange";
            this.dataGridViewCurrentRange.RowHeadersVisible = false;
            this.dataGridViewCurrentRange.RowTemplate.Height = 23;
            this.dataGridViewCurrentRange.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCurrentRange.Size = new System.Drawing.Size(459, 131);
            this.dataGridViewCurrentRange.TabIndex = 8;
            this.dataGridViewCurrentRange.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridViewCurrentRange_RowsAdded);
            this.dataGridViewCurrentRange.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridViewCurrentRange_RowsRemoved);
            // 
            // colRangeID
            // 
            this.colRangeID.HeaderText = "量程号";
            this.colRangeID.Name = "colRangeID";
            this.colRangeID.ReadOnly = true;
            this.colRangeID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colRangeValue
            // 
            this.colRangeValue.HeaderText = "量程值(mA)";
            this.colRangeValue.Name = "colRangeValue";
            this.colRangeValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRangeValue.Width = 130;
            // 
            // colKong
            // 
            this.colKong.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colKong.HeaderText = "";
            this.colKong.Name = "colKong";
            this.colKong.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.contextMenuStrip1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripDelete_Click});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 26);
            // 
            // ToolStripDelete_Click
            // 
            this.ToolStripDelete_Click.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.ToolStripDelete_Click.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ToolStripDelete_Click.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ToolStripDelete_Click.Name = "ToolStripDelete_Click";
            this.ToolStripDelete_Click.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ToolStripDelete_Click.Size = new System.Drawing.Size(100, 22);
            this.ToolStripDelete_Click.Text = "删除";
            this.ToolStripDelete_Click.Click += new System.EventHandler(this.ToolStripDelete_Click_Click);
            // 
            // CurrentRangeWnd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(477, 192);
            this.Controls.Add(this.grpCurrentRange);
            this.Name = "CurrentRangeWnd";
            this.grpCurrentRange.ResumeLayout(false);
            this.grpCurrentRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCurrentRange)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion 自动生成代码
    }
}
