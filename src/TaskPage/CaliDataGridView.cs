/*
 * Fills and refreshes a virtual-mode grid of calibration results. InitDataGridView builds one
 * read-only, unsortable column for each requested report column type, adds a trailing result
 * column, and keeps the row count the grid already had. dataGridView_CellValueNeeded is called
 * with the grid and the caller's list. It maps each cell to the CaliGridDate at the same index,
 * formats the field that its column's type selects, and colours rows that carry an error.
 * UpdeDataGridViewCount changes the row count on the control's thread and redraws, so the grid
 * asks for values again. Each method logs and swallows its exceptions.
 */
using Common;
using Common.Cail;
using Common.FunctionalFormula;
using NWControl;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TorvaNex.TaskPage
{
    /// <summary>
    /// Holds no state of its own: the grid and the row list arrive with each call, so one instance
    /// can serve several grids.
    /// </summary>
    internal class CaliDataGridView
    {
        #region 表格控件
        /// <summary>
        /// 表格初始化
        /// </summary>
        public void InitDataGridView(DataGridView dataGridView, ReportColumn.type[] defaultColumn)
        {
            try
            {
                // Clearing every column also removes every row, so the count is saved here and put
                // back at the end. In virtual mode the rows hold no data, so restoring the count
                // is enough to show the same list again.
                int nRowCount = dataGridView.RowCount;

                dataGridView.Columns.Clear();

                foreach (var type in defaultColumn)
                {
                    // Each column keeps its ColType, which is how the value handler decides what
                    // to show; its text and width come from the type itself.
                    var col = new CailDataGridViewCol
                    {
                        ColType = type,
                        Name = type.Text(),
                        HeaderText = type.Text(),
                        ReadOnly = true,
                        SortMode = DataGridViewColumnSortMode.NotSortable,

                        Width = type.Width(),
                        DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleCenter }
                    };

                    // Types listed in typeMiddleRight are aligned right; every other column stays
                    // centred.
                    if (ReportColumn.typeMiddleRight.Contains(type))
                    {
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    
                    dataGridView.Columns.Add(col);
                }

                // A trailing Fill column takes up the leftover width, and no less than its
                // reasons need. Its ColType is Hint, so it shows the row's result.
                CailDataGridViewCol col1 = new CailDataGridViewCol
                {
                    ColType = ReportColumn.type.Hint,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                    MinimumWidth = 360,
                    HeaderText = Common.Resource.Resource.Result,
                    Name = "colFill",
                    ReadOnly = true,
                    SortMode = DataGridViewColumnSortMode.NotSortable
                };
              
                dataGridView.Columns.Add(col1);

                // Without this the grid would show no rows until the next count update.
                dataGridView.RowCount = nRowCount;

            }
            catch (System.Exception ex)
            {
                // A failure part way through leaves the grid with only the columns added before
                // it.
                Common.LogNC.LogErr("AutoWnd CaliDataGridView InitDataGridView Exception:" + ex.ToString());
            }
        }
        /// <summary>The unit that a row's values are shown in: mA for a current, V for a voltage.</summary>
        private static string Unit(CaliGridDate row)
        {
            // Every multiplication type other than Current is shown in volts.
            return CaliType.GetMultType(row.byCaliType) == CailEnum.MultType.Current ? " mA" : " V";
        }

        /// <summary>
        /// 需要刷新信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void dataGridView_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e,DataGridView dataGridView,List<CaliGridDate> listTemp)
        {
            try
            {
                // Header cells (index -1) and rows past the end of the list get no value and stay
                // empty, e.g. row 5 of a 5-item list.
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }
                if (e.RowIndex >=listTemp.Count)
                {
                    return;
                }
                DataGridViewCell dataGridViewCell = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // Only CailDataGridViewCol columns carry a ColType; any other column is left
                // blank.
                CailDataGridViewCol dataGridViewCol = dataGridView.Columns[dataGridViewCell.ColumnIndex] as CailDataGridViewCol;
                if (dataGridViewCol == null)
                {
                    return;
                }

                string err = "";
                // This colour goes to the cell's ForeColor. A good row gets the grid's own fore
                // colour, and a failed row gets a salmon red, with coral while selected.
                Color backColor = dataGridView.ForeColor;
                Color selectionforeColor = Color.Black;
                if (listTemp[e.RowIndex].bError)
                {
                    err = listTemp[e.RowIndex].strErr;
                    backColor = Color.FromArgb(255, 126, 118);
                    selectionforeColor = Color.Coral;
                }

                // Setting the tooltip on every call also clears it on good rows, so no message is
                // left over from an earlier failed row at the same index.
                dataGridViewCell.ToolTipText = err;

                // The cell is being drawn with its style as it stood: a changed colour draws it again.
                if (dataGridViewCell.Style.ForeColor != backColor) dataGridView.InvalidateCell(dataGridViewCell);
                dataGridViewCell.Style.ForeColor = backColor;
                dataGridViewCell.Style.SelectionForeColor = selectionforeColor;
 

                // The type column shows no text: its background colour alone shows the row's type,
                // and it returns before the value lookups below.
                if (dataGridViewCol.ColType == ReportColumn.type.RowType)//类型的颜色
                {
                    dataGridViewCell.Style.BackColor = CaliCallMethod.GetCaliTypeBackgroundColor(listTemp[e.RowIndex].RowType);
                    return;
                }

                if (dataGridViewCol.ColType == ReportColumn.type.IP)
                {
                    e.Value = listTemp[e.RowIndex].IP;
                    return;
                }
                if (dataGridViewCol.ColType == ReportColumn.type.LAHW)
                {
                    e.Value = listTemp[e.RowIndex].Dev;
                    return;
                }
                if (dataGridViewCol.ColType == ReportColumn.type.Channel)
                {
                    e.Value = listTemp[e.RowIndex].ChlID;
                    return;
                }
                if (dataGridViewCol.ColType == ReportColumn.type.Range)
                {
                    // CFR rows have no range and no meter reading, so those columns show a dash.
                    if (listTemp[e.RowIndex].byCaliType == (byte)CaliType.CaliTypeNum.CFR)
                    {
                        e.Value = "-";
                    }
                    else
                    {
                        e.Value = listTemp[e.RowIndex].nRangeVal;
                    }
                    return;
                }
                if (dataGridViewCol.ColType == ReportColumn.type.Point)
                {
                    e.Value = listTemp[e.RowIndex].RowType.Text();
                    return;
                }
                if (dataGridViewCol.ColType == ReportColumn.type.Theors)
                {
                    if (listTemp[e.RowIndex].byCaliType == (byte)CaliType.CaliTypeNum.CFR)
                    {
                        // CFR values go through the CFRB unit conversion, with two decimals and no
                        // unit. Other types are scaled by their calibration type: the set value to
                        // four decimals, measured values to six, with mA or V appended.
                        e.Value = SystemUnit.ToDisplayValue(listTemp[e.RowIndex].SetValue, Common.Unit.UnitIndex.CFRB).ToString("f2");
                    }
                    else
                    {
                        e.Value = CaliType.byCaliTypeDisplayValue(listTemp[e.RowIndex].byCaliType, listTemp[e.RowIndex].SetValue).ToString("f4") + Unit(listTemp[e.RowIndex]);
                    }
                    return;
                }
                if (dataGridViewCol.ColType == ReportColumn.type.Display)
                {
                    if (listTemp[e.RowIndex].byCaliType == (byte)CaliType.CaliTypeNum.CFR)
                    {
                        e.Value = SystemUnit.ToDisplayValue(listTemp[e.RowIndex].ShowValue, Common.Unit.UnitIndex.CFRB).ToString("f2");
                    }
                    else
                    {
                        e.Value = CaliType.byCaliTypeDisplayValue(listTemp[e.RowIndex].byCaliType, listTemp[e.RowIndex].ShowValue).ToString("f6") + Unit(listTemp[e.RowIndex]);
                    }
                    return;
                }
                if (dataGridViewCol.ColType == ReportColumn.type.Metered)
                {
                    if (listTemp[e.RowIndex].byCaliType == (byte)CaliType.CaliTypeNum.CFR)
                    {
                        e.Value ="-";
                    }
                    else
                    {
                        e.Value = CaliType.byCaliTypeDisplayValue(listTemp[e.RowIndex].byCaliType, listTemp[e.RowIndex].MeterValue).ToString("f6") + Unit(listTemp[e.RowIndex]);
                    }
                    return;
                }
                if (dataGridViewCol.ColType == ReportColumn.type.Instrument)
                {
                    // The instrument sample is scaled by the row's own type but shown without a
                    // unit. The voltage and auxiliary voltage samples are always scaled as VOL and
                    // IMPV, whatever the row's type.
                    e.Value = CaliType.byCaliTypeDisplayValue(listTemp[e.RowIndex].byCaliType, listTemp[e.RowIndex].CurrSampleValue).ToString("f6");
                    return;
                }
                if (dataGridViewCol.ColType == ReportColumn.type.InstrumentVOL)
                {
                    e.Value = CaliType.byCaliTypeDisplayValue((byte)CaliType.CaliTypeNum.VOL, listTemp[e.RowIndex].VolSampleValue).ToString("f6");
                    return;
                }
                if (dataGridViewCol.ColType == ReportColumn.type.InstrumentAuxVOL)
                {
                    e.Value = CaliType.byCaliTypeDisplayValue((byte)CaliType.CaliTypeNum.IMPV, listTemp[e.RowIndex].AuxVolSampleValue).ToString("f6");
                    return;
                }
                if (dataGridViewCol.ColType == ReportColumn.type.StartTime)
                {
                    // Times show to the millisecond, e.g. 14:03:07.250, and the date part is
                    // dropped.
                    e.Value = listTemp[e.RowIndex].StartTime.ToString("HH:mm:ss.fff");
                    return;
                }
                if (dataGridViewCol.ColType == ReportColumn.type.EndTime)
                {
                    e.Value = listTemp[e.RowIndex].EndTime.ToString("HH:mm:ss.fff");
                    return;
                }
                if (dataGridViewCol.ColType == ReportColumn.type.Hint)
                {
                    // A judged row that passed says so; a failed one shows why.
                    e.Value = err.Length == 0 && listTemp[e.RowIndex].EndTime != DateTime.MinValue ? "OK" : err;
                    return;
                }
            }
            catch (System.Exception ex)
            {
                Common.LogNC.LogErr("AutoWnd CaliDataGridView dataGridView_CellValueNeeded Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// 跨线程更改数据
        /// </summary>
        /// <param name="dataGridView"></param>
        /// <param name="nCount"></param>
        public void UpdeDataGridViewCount(Control control,NwDataGridView dataGridView, int nCount,int nLocation=0)
        {
            try
            {
                // The delegate is handed to CrossThreadAccess.ControlInvoke with control, because
                // a grid's RowCount may only be changed on the thread that owns it.
                CrossThreadAccess.ControlInvoke(control, delegate
                {
                    dataGridView.RowCount = nCount;
                    // Changing the count alone does not redraw rows that already exist.
                    // Invalidating makes the visible cells raise CellValueNeeded again, so they
                    // pick up changed values in the list.
                    dataGridView.Invalidate(); //局部刷新

                    // nLocation 0 leaves the current cell as it is, and an index past the last row
                    // is ignored. Setting CurrentCell scrolls that row into view, e.g. nLocation
                    // 12 with 20 rows selects the first cell of row 12.
                    if (nLocation>0 && dataGridView.Rows.Count>nLocation)
                    {
                        dataGridView.CurrentCell = dataGridView.Rows[nLocation].Cells[0];
                    }
                });
            }
            catch (System.Exception ex)
            {
                // Errors are only logged, so the caller cannot tell whether the count changed.
                Common.LogNC.LogErr("AutoWnd CaliDataGridView UpdeDataGridViewCount Exception:" + ex.ToString());
            }
        }
        #endregion
    }
}
