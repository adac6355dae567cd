/*
 * Edits a list of calibration segments in a virtual-mode grid. The caller sets caliSegmGather and
 * boxRangeValueClass and then calls precisionPointWnd_ShowLoad. The grid pulls each cell from
 * listCaliSegm through CellValueNeeded, and CellValidating writes edits back to the same objects.
 * After each edit, UpdateVules recomputes the paired value, ratio from value or value from ratio,
 * using the range value for the row. The two radio buttons decide which pair of columns is
 * editable, VerifyParameIsLegal stores that choice in the gather, and the reset button swaps the
 * list for defaults.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Common.Cail;
using Common.Resource;
using NWControl;

namespace TorvaNex.Config.Page
{
    public partial class SetSectionGridWnd : NwFormNone
    {
        /// <summary>
        /// Must be set before precisionPointWnd_ShowLoad, because every grid handler indexes into
        /// its listCaliSegm.
        /// </summary>
        public CaliSegmGather caliSegmGather
        {
            get { return _caliSegmGather; }
            set { _caliSegmGather = value; }
        }

        /// <summary>
        /// Passed to CaliCallMethod.GetRangeValue for ratio and value conversion, and to
        /// GetlistCaliSegm when defaults are rebuilt.
        /// </summary>
        public BoxRangeValueClass boxRangeValueClass
        {
            get { return _boxRangeValueClass; }
            set { _boxRangeValueClass = value; }
        }
        private CaliSegmGather _caliSegmGather;
        private BoxRangeValueClass _boxRangeValueClass;

        /// <summary>
        /// The default of 3 is always overwritten by the constructor. It is read only when
        /// RestDefaultCaliSegm rebuilds the default segments.
        /// </summary>
        private int _UseParagraphNumber = 3;
        public SetSectionGridWnd(int useParagraphNumber)
        {
            InitializeComponent();
            _UseParagraphNumber = useParagraphNumber;
            // A form with TopLevel true cannot be added to another control's Controls collection,
            // so this lets the window be embedded as a child page.
            TopLevel = false;
            // Runs after InitializeComponent because it overwrites the designer's fixed texts with
            // localized resource strings.
            RefreshLanguage();
        }


        /// <summary>
        /// Ratio headers reuse the low/high labels with "(％)" appended, so the two column pairs
        /// differ only by that suffix.
        /// </summary>
        public void RefreshLanguage()
        {
            rbProportion.Text = Resource.ByRatio;
            rbValue.Text = Resource.ByValue;
            btnRestDefault.Text = Resource.RestDefault;
            colStype.HeaderText = Resource.type;
            colSegmID.HeaderText = Resource.segmentID;
            colRangeID.HeaderText = Resource.range;
            collowValueRatio.HeaderText = Resource.LowEndValue + "(％)";
            colHighValueRatio.HeaderText = Resource.HighEndValue + "(％)";
            collowValue.HeaderText = Resource.LowEndValue;
            colHighValue.HeaderText = Resource.HighEndValue;
            cailDataGridViewCol1.HeaderText = Resource.HighEndValue + "(％)";
        }

        //判断选择的内容是否正确
        public bool VerifyParameIsLegal()
        {
            // Only records the selected input mode and always returns true. If neither radio
            // button is checked, selectValueWay is left as it was.
            if (rbProportion.Checked == true)
            {
                _caliSegmGather.selectValueWay = (CailEnum.SelectValueWay.byRatio);
            }
            else if (rbValue.Checked == true)
            {
                _caliSegmGather.selectValueWay = (CailEnum.SelectValueWay.byValue);
            }
            return true;
        }

        /// <summary>
        /// The order matters. Rows are sized first, then the radio buttons are set from the stored
        /// mode and the read-only flags are applied, then every row's paired values are recomputed.
        /// </summary>
        public void precisionPointWnd_ShowLoad()
        {
            //初始化表格
            UpdateDataGridView();
            rbProportion.Checked = (_caliSegmGather.selectValueWay == CailEnum.SelectValueWay.byRatio);
            rbValue.Checked = (_caliSegmGather.selectValueWay == CailEnum.SelectValueWay.byValue);
            // Setting Checked raises CheckedChanged only when the state actually changes, so this
            // explicit call makes sure the column flags are applied even when the stored mode
            // matches the current buttons.
            rbProportionValue_CheckedChanged();
            // UpdateVules reads rbProportion, so it must run after the buttons reflect the stored
            // mode.
            for (int i = 0; i < _caliSegmGather.listCaliSegm.Count; i++)
            {
                UpdateVules(i);
            }
        }

        //执行更新表格的动作
        private void UpdateDataGridView()
        {
            try
            {
                // In virtual mode, setting RowCount to its current value does nothing. Dropping to
                // zero first discards the existing rows and their per-cell styles, so every cell
                // is requested again.
                dataGridViewSectionGrid.RowCount = 0;
                dataGridViewSectionGrid.RowCount = _caliSegmGather.listCaliSegm.Count;
                dataGridViewSectionGrid.Invalidate();
            }
            catch (Exception ex)
            {
                LogNC.LogErr("UpdateDataGridView Exception:" + ex.ToString());
            }

        }

        //表格值请求委托
        private void dataGridViewSectionGrid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Skips header cells, and rows past the end of the list, for example while
                // RowCount still reflects an older, longer list.
                if ((e.ColumnIndex < 0) || (e.RowIndex < 0)) return;
                if (e.RowIndex >= _caliSegmGather.listCaliSegm.Count) return;

                // The cell is fetched only so the checkbox column's back color can show the
                // segment type. colEmptyDefault has no branch and stays blank as a fill column.
                DataGridViewCell cell = dataGridViewSectionGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (e.ColumnIndex == colSelect.Index)
                {
                    e.Value = _caliSegmGather.listCaliSegm[e.RowIndex].IsSelect;
                    cell.Style.BackColor = GetCaliTypeBackgroundColor(_caliSegmGather.listCaliSegm[e.RowIndex].sType);
                }
                else if (e.ColumnIndex == colSegmID.Index)
                {
                    e.Value = _caliSegmGather.listCaliSegm[e.RowIndex].SegmID;
                }
                else if (e.ColumnIndex == colRangeID.Index)
                {
                    e.Value = _caliSegmGather.listCaliSegm[e.RowIndex].RangeID;
                }
                else if (e.ColumnIndex == colStype.Index)
                {
                    // Shows the display text from CailEnum.Text rather than the raw enum value.
                    e.Value = CailEnum.Text(_caliSegmGather.listCaliSegm[e.RowIndex].sType);
                }
                else if (e.ColumnIndex == collowValueRatio.Index)
                {
                    e.Value = _caliSegmGather.listCaliSegm[e.RowIndex].lowValueRatio;
                }
                else if (e.ColumnIndex == colHighValueRatio.Index)
                {
                    e.Value = _caliSegmGather.listCaliSegm[e.RowIndex].HighValueRatio;
                }
                else if (e.ColumnIndex == collowValue.Index)
                {
                    e.Value = _caliSegmGather.listCaliSegm[e.RowIndex].lowValue;
                }
                else if (e.ColumnIndex == colHighValue.Index)
                {
                    e.Value = _caliSegmGather.listCaliSegm[e.RowIndex].HighValue;
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("dataGridViewSectionGrid_CellValueNeeded Exception:" + ex.ToString());
            }
        }

        private void rbProportion_CheckedChanged(object sender, EventArgs e)
        {
            rbProportionValue_CheckedChanged();
        }

        /// <summary>
        /// 确认选择了按比率还是按数值输入，编辑权限会跟着该变
        /// </summary>
        private void rbProportionValue_CheckedChanged()
        {
            // If neither button is checked, the flags stay as they were, but the grid is still
            // rebuilt.
            if (rbProportion.Checked == true)
            {
                collowValueRatio.ReadOnly = false;
                colHighValueRatio.ReadOnly = false;

                collowValue.ReadOnly = true;
                colHighValue.ReadOnly = true;
            }
            else if (rbValue.Checked == true)
            {
                collowValueRatio.ReadOnly = true;
                colHighValueRatio.ReadOnly = true;

                collowValue.ReadOnly = false;
                colHighValue.ReadOnly = false;
            }
            UpdateDataGridView();
        }

        //单元格验证
        private void dataGridViewSectionGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Edits are committed to the model here, when the user leaves a cell. Setting e.Cancel
            // keeps focus in the cell, so text such as "abc" is rejected while "12.5" is stored.
            // Parsing uses the current culture.
            try
            {
                if ((e.ColumnIndex < 0) || (e.RowIndex < 0)) return;
                if (e.RowIndex >= _caliSegmGather.listCaliSegm.Count) return;

                if (e.ColumnIndex == colSelect.Index)
                {
                    // For a two-state checkbox cell, FormattedValue is a bool, so the cast takes
                    // the state the user just toggled.
                    _caliSegmGather.listCaliSegm[e.RowIndex].IsSelect = (bool)e.FormattedValue;
                }
                else if (e.ColumnIndex == collowValueRatio.Index)
                {
                    double value = 0;
                    if (!double.TryParse(e.FormattedValue.ToString(), out value))//输入的字符判断
                    {
                        e.Cancel = true;
                        return;
                    }
                    _caliSegmGather.listCaliSegm[e.RowIndex].lowValueRatio =value;
                }
                else if (e.ColumnIndex == colHighValueRatio.Index)
                {
                    double value = 0;
                    if (!double.TryParse(e.FormattedValue.ToString(), out value))//输入的字符判断
                    {
                        e.Cancel = true;
                        return;
                    }
                    _caliSegmGather.listCaliSegm[e.RowIndex].HighValueRatio = value;
                }
                else if (e.ColumnIndex == collowValue.Index)
                {
                    double value = 0;
                    if (!double.TryParse(e.FormattedValue.ToString(), out value))//输入的字符判断
                    {
                        e.Cancel = true;
                        return;
                    }
                    _caliSegmGather.listCaliSegm[e.RowIndex].lowValue = value;
                }
                else if (e.ColumnIndex == colHighValue.Index)
                {
                    double value = 0;
                    if (!double.TryParse(e.FormattedValue.ToString(), out value))//输入的字符判断
                    {
                        e.Cancel = true;
                        return;
                    }
                    _caliSegmGather.listCaliSegm[e.RowIndex].HighValue = value;
                }
                // Runs after any column is validated, including read-only ones. The row's paired
                // values are always recomputed from whichever pair the current mode treats as the
                // input.
                UpdateVules(e.RowIndex);
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// 更新比率或者数值，使若更新则会跟着更新另一项属性
        /// </summary>
        /// <param name="nRowIndex"></param>
        private void UpdateVules(int nRowIndex)
        {
            // Derives the paired value from the edited one. The segment type chooses the range
            // axis: X_Up, X_Down, Mc_X_Power and Mc_X_UnderPower use y, Z uses x, and any other
            // type stays z. The mode comes from the radio button, not from selectValueWay.
            CailEnum.CaliStype Stype = _caliSegmGather.listCaliSegm[nRowIndex].sType;

            CaliType.eStepType slope = CaliType.eStepType.z;
            if ((Stype == CailEnum.CaliStype.X_Up) || (Stype == CailEnum.CaliStype.X_Down) || (Stype == CailEnum.CaliStype.Mc_X_Power) || (Stype == CailEnum.CaliStype.Mc_X_UnderPower))
            {
                slope = CaliType.eStepType.y;
            }
            else if (Stype == CailEnum.CaliStype.Z)
            {
                slope = CaliType.eStepType.x;
            }
            double lowValueRatio, HighValueRatio;
            if (rbProportion.Checked == true)
            {
                lowValueRatio = _caliSegmGather.listCaliSegm[nRowIndex].lowValueRatio;
                HighValueRatio = _caliSegmGather.listCaliSegm[nRowIndex].HighValueRatio;
                // For these two types, a positive entry is negated and written back, so 20 is
                // stored as -20. Zero and negative entries are kept.
                if ((Stype == CailEnum.CaliStype.Mc_X_Power) || (Stype == CailEnum.CaliStype.Mc_X_UnderPower))
                {
                    if (lowValueRatio > 0)
                    {
                        lowValueRatio = -lowValueRatio;
                        _caliSegmGather.listCaliSegm[nRowIndex].lowValueRatio = lowValueRatio;
                    }
                    if (HighValueRatio > 0)
                    {
                        HighValueRatio = -HighValueRatio;
                        _caliSegmGather.listCaliSegm[nRowIndex].HighValueRatio = HighValueRatio;
                    }
                }
                int nRange = _caliSegmGather.listCaliSegm[nRowIndex].RangeID;
                // value = range × ratio / 100. For example, a range value of 50 with a ratio of
                // -20 gives -10.
                _caliSegmGather.listCaliSegm[nRowIndex].lowValue = CaliCallMethod.GetRangeValue(_boxRangeValueClass, slope, nRange) * (lowValueRatio) / 100;
                _caliSegmGather.listCaliSegm[nRowIndex].HighValue = CaliCallMethod.GetRangeValue(_boxRangeValueClass, slope, nRange) * (HighValueRatio) / 100;
            }
            else//按数值计算
            {
                double lowValue = _caliSegmGather.listCaliSegm[nRowIndex].lowValue;
                double HighValue = _caliSegmGather.listCaliSegm[nRowIndex].HighValue;
                if ((Stype == CailEnum.CaliStype.Mc_X_Power) || (Stype == CailEnum.CaliStype.Mc_X_UnderPower))
                {
                    if (lowValue > 0)
                    {
                        lowValue = -lowValue;
                        _caliSegmGather.listCaliSegm[nRowIndex].lowValue = lowValue;
                    }
                    if (HighValue > 0)
                    {
                        HighValue = -HighValue;
                        _caliSegmGather.listCaliSegm[nRowIndex].HighValue = HighValue;
                    }
                }
                int nRange = _caliSegmGather.listCaliSegm[nRowIndex].RangeID;
                // The inverse: ratio = value / range × 100. A value of -10 on a range value of 50
                // gives -20.
                _caliSegmGather.listCaliSegm[nRowIndex].lowValueRatio = (lowValue) / CaliCallMethod.GetRangeValue(_boxRangeValueClass, slope, nRange) * 100;
                _caliSegmGather.listCaliSegm[nRowIndex].HighValueRatio = (HighValue) / CaliCallMethod.GetRangeValue(_boxRangeValueClass, slope, nRange) * 100;
            }
        }

        #region 定义的方法
        /// <summary>
        /// 获取不同的Cali类型的背景色
        /// </summary>
        /// <param name="RowType"></param>
        /// <returns></returns>
        public static Color GetCaliTypeBackgroundColor(CailEnum.CaliStype RowType)
        {
            // Any type without a case keeps White. None, X_Up and Mc_X_Power share one color, and
            // X_Down and Mc_X_UnderPower share another.
            Color color = Color.White;
            switch (RowType)
            {
                case CailEnum.CaliStype.None://无
                    color = Color.FromArgb(37, 169, 56);
                    break;
                case CailEnum.CaliStype.Xf://X,Y,Z失效值
                    color = Color.FromArgb(37, 156, 176);
                    break;
                case CailEnum.CaliStype.X_Up:
                    color = Color.FromArgb(37, 169, 56);
                    break;
                case CailEnum.CaliStype.X_Down:
                    color = Color.FromArgb(165, 58, 48);
                    break;
                case CailEnum.CaliStype.Mc_X_Power:
                    color = Color.FromArgb(37, 169, 56);
                    break;
                case CailEnum.CaliStype.Mc_X_UnderPower:
                    color = Color.FromArgb(165, 58, 48);
                    break;
                case CailEnum.CaliStype.Z:
                    color = Color.Moccasin;
                    break;
            }
            return color;
        }
        #endregion

        #region 按钮事件处理
        /// <summary>
        /// 恢复默认
        /// </summary>
        private void btnRestDefault_Click(object sender, EventArgs e)
        {
            // The list goes by ref because RestDefaultCaliSegm replaces it with a new instance,
            // which is then stored back in the gather. UpdateVules is not run here, so rows show
            // exactly what GetlistCaliSegm returns, and the selected mode is unchanged.
            List<CaliSegm> listCaliSegm = _caliSegmGather.listCaliSegm;
            RestDefaultCaliSegm(ref listCaliSegm);
            _caliSegmGather.listCaliSegm = listCaliSegm;
            UpdateDataGridView();
        }
        #endregion

        #region 共用方法
        /// <summary>
        /// 恢复默认
        /// </summary>
        private void RestDefaultCaliSegm(ref List<CaliSegm> listCaliSegm)
        {
            // A new list is created instead of clearing the old one, so any other holder of the
            // previous list keeps its contents.
            listCaliSegm = new List<CaliSegm>();
            listCaliSegm.AddRange(CaliCallMethod.GetlistCaliSegm(_UseParagraphNumber, this._boxRangeValueClass));
        }
        #endregion

    }
}
