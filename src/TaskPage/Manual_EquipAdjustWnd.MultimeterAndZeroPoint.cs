/*
 * Handles the manual equipment-adjustment page's multimeter reading, current-data export and
 * zero-point work for the selected calibration channel (_selectCaliChl). The Get button connects
 * and configures the multimeter through ConfigMulter, and ShowMultValue then writes its reading
 * into txtMult. CloseMultimer stops the meter and clears _MultimerIsConnet, so the next Get
 * configures it again. The zero-point actions occupy the channel, enter calibration, run the read
 * or calibration, then end calibration and release the channel. Shared state includes
 * _selectCaliChl, _nSelectRowIndex, _MultimerIsConnet and _caliFunction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NWControl;
using NwCaliEx.BLL;
using Common;
using Common.Cail;
using Common.Log;
using Common.Resource;
using Common.FunctionalFormula;
using NwCaliEx.BLL.Export;
using System.Threading;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Timers;
using TorvaNex.ModifyBoxParam;

namespace TorvaNex.TaskPage
{
    /// <summary>
    /// 手动设备调整界面
    /// </summary>
    public partial class Manual_EquipAdjustWnd : NwFormNone
    {
        /// <summary>
        /// 导出当前数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripManuallyExportCurrData_Click(object sender, EventArgs e)
        {
            try
            {
                // Takes only the highCaliDate part of each adjustment row of the selected channel,
                // in row order. If _selectCaliChl is null, whatever GetChlAdjustData does with
                // null decides the result, and any exception goes to the catch below.
                List<CaliGridDate> currData = GetChlAdjustData(_selectCaliChl).Select(f => f.highCaliDate).ToList();
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "*.xlsx|*.xlsx|*.pdf|*.pdf";
                if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                CailEnum.eExportType exportType = CailEnum.eExportType.XLSX;
                // The type is chosen by substring, so any name containing ".pdf" anywhere gives
                // PDF. For example, "report.pdf" gives PDF and "report.xlsx" keeps the XLSX
                // default.
                if (saveFileDialog1.FileName.LastIndexOf(".pdf") >= 0)
                {
                    exportType = CailEnum.eExportType.PDF;
                }

                // bmanual marks the exporter as used from this manual page. DateTime.MinValue to
                // DateTime.Now is passed as the time range for the export.
                ExpEquipAdjust expFormula = new ExpEquipAdjust(_configCali, _logInfo) { bmanual = true };
                string strInfo = "";
                // On failure the exporter reports its reason through strInfo, which is shown as
                // the error text.
                if (!expFormula.ExportEquipAdjustData(currData, saveFileDialog1.FileName, DateTime.MinValue, DateTime.Now, exportType,ref strInfo))
                {
                    frmMessageBox.Show(strInfo, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (DialogResult.Yes != frmMessageBox.Show(Resource.ExportOpenFile, Resource.tipMsg, MessageBoxButtons.YesNo, MessageBoxIcon.Information))
                {
                    return;
                }
                // Opens the saved file with the shell's default handler for its extension.
                Process.Start(saveFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd ToolStripManuallyExportCurrData_Click Exception:" + ex.ToString());
                frmMessageBox.Show(ex.Message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 选择单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                // Both menu items depend on a selected channel: with none, they are disabled and
                // their tooltips say no channel is selected.
                bool found = _selectCaliChl != null;
                this.ToolStripReadKB.Enabled = found;
                this.ToolStripManuallyExportCurrData.Enabled = found;
                // 是否已选择通道
                if (!found)
                {
                    this.ToolStripReadKB.ToolTipText = Resource.NoChannelSelected;
                    this.ToolStripManuallyExportCurrData.ToolTipText = Resource.NoChannelSelected;
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd contextMenuStrip1_Opening Exception:" + ex.ToString());
            }
        }


        private void dataGridViewEquipAdjust_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+R runs the same path as the Start button and then moves focus to txtMult for
            // entering the meter value. The handler receives null EventArgs, so it must not read
            // e.
            if (e.KeyCode == Keys.R && e.Alt)
            {
                this.btnEquipAdjustStart_Click(sender, null);
                this.txtMult.Focus();
            }
            // Alt+T runs the Stop button's handler, also with null EventArgs.
            if(e.KeyCode == Keys.T && e.Alt)
            {
                this.btnEquipAdjustStop_Click(sender, null);
            }
        }

        private void txtMult_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the key as handled drops the space before it reaches the text box, so spaces
            // never enter the value field.
            if (e.KeyChar == ' ')//屏蔽空格
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 点击获取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGet_Click(object sender, EventArgs e)
        {
            try
            {
                // 不可用
                if (!this.btnGet.Enabled)
                {
                    return;
                }
                _caliSelectDev.Init();
                List<ManualEquipAdjustData> data = GetChlAdjustData(_selectCaliChl);
                // _nSelectRowIndex must fall inside the channel's row list; otherwise the click
                // does nothing.
                if (_nSelectRowIndex >= data.Count)
                {
                    return;
                }
                var tData = data[_nSelectRowIndex];
                // 配置万用表（第一次单击只会配置万表）
                if (!_MultimerIsConnet)
                {
                    // ConfigMulter may throw on an empty or non-numeric shunt value. That
                    // exception lands in the catch below and is shown after Resource.takeFailed.
                    this.ConfigMulter();

                    System.Timers.Timer aTimer = new System.Timers.Timer();
                    aTimer.Interval = 1000;
                    aTimer.AutoReset = false;
                    // A one-shot System.Timers timer reads the meter one second after
                    // configuration, on a thread-pool thread, so ShowMultValue is told to marshal
                    // its UI write. The lambda captures tData from this click.
                    aTimer.Elapsed += new System.Action<object, ElapsedEventArgs>((s1, s2) => { ShowMultValue(tData.highCaliDate.byCaliType, true); }).Invoke;
                    aTimer.Start();
                }
                // 读取数据(第二次单击)
                if (_MultimerIsConnet)
                {
                    ShowMultValue(tData.highCaliDate.byCaliType, false);
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                frmMessageBox.Show(Resource.takeFailed + ex.Message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 显示万用表值
        /// </summary>
        /// <param name="byCaliType"></param>
        /// <param name="IsAsyn">是否是异步执行</param>
        private void ShowMultValue(Byte byCaliType, bool IsAsyn)
        {
            // 电阻校准的时候
            if (byCaliType == 18 || byCaliType == 20)
            {
                // 是否勾选分流电阻
                if (this.ckbShuntResistance.Checked)
                {
                    byCaliType = 17;// 改用 电流校准 来获取
                }
            }

            // The meter returns a base-unit value. ToDisplayValue rescales it to the unit whose
            // index is looked up from lblMultL's current text.
            double dValue = _Multimeter.GetMultValues(byCaliType);
            dValue = SystemUnit.ToDisplayValue(dValue, Unit.GetIndex(lblMultL.Text));
            if (IsAsyn)
            {
                // Invoke is needed on the timer path because the timer fires off the UI thread. It
                // blocks that thread until txtMult is updated.
                base.Invoke(new System.Action(() => { txtMult.Text = dValue.ToString("f5"); }));
            }
            else
            {
                // Both paths format with five decimals, for example 1.5 becomes "1.50000".
                txtMult.Text = dValue.ToString("f5");
            }
        }

        /// <summary>
        /// 配置万用表
        /// </summary>
        private void ConfigMulter()
        {
            // Configuration happens only while disconnected, so repeated Get clicks after a
            // successful connect skip straight to reading.
            if (!_MultimerIsConnet)
            {
                _caliSelectDev.Init();
                List<ManualEquipAdjustData> data = GetChlAdjustData(_selectCaliChl);
                if (_nSelectRowIndex >= data.Count)
                {
                    return;
                }
                // 获取选中的行
                var tData = data[_nSelectRowIndex];
                // 获取分流电阻
                double dResiResult = 0;
                // 是否勾选分流电阻
                if (this.ckbShuntResistance.Checked)
                {
                    // Validation throws rather than returning, so callers see the message as an
                    // exception.
                    if (string.IsNullOrWhiteSpace(this.txtShuntResistance.Text))
                    {
                        throw new Exception(Resource.ShuntResistance + Resource.cannotBeEmpty);
                    }
                    if (!double.TryParse(this.txtShuntResistance.Text, out dResiResult))
                    {
                        throw new Exception(Resource.ShuntResistance + Resource.NotANumberType);
                    }
                }
                // 万用表配置-获取万用表
                dResiResult = SystemUnit.ToBaseValue(dResiResult, Unit.UnitIndex.idx_resistance);
                // The connection result is stored first. Config and StartMeasurement run next
                // whatever Connect returned.
                _MultimerIsConnet = _Multimeter.Connect(_caliSelectDev.GetMultiBox());
                _Multimeter.Config(_selectCaliChl, tData.highCaliDate.nRangeIndex, tData.highCaliDate.byCaliType, this.ckbShuntResistance.Checked, dResiResult);
                _Multimeter.StartMeasurement();// 开始采集
            }
        }

        /// <summary>
        /// 关闭万用表
        /// </summary>
        private void CloseMultimer()
        {
            // Stops the meter only if it was connected, then clears the flag so the next Get
            // reconfigures it.
            if (_MultimerIsConnet)
            {
                _Multimeter.Stop();
                _MultimerIsConnet = false;
            }
            // Closes and drops only the timer held in the _timer field.
            if (_timer != null)
            {
                _timer.Close();
                _timer = null;
            }
        }

        /// <summary>
        /// 启停手动设备调节按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEquipAdjustStart_EnabledChanged(object sender, EventArgs e)
        {
            // _isManualAdjustRun is kept as the inverse of the Start button's Enabled state: a
            // disabled Start button means a manual adjustment is running.
            if (this.btnEquipAdjustStart.Enabled)
            {
                _isManualAdjustRun = false;
            }
            else
            {
                _isManualAdjustRun = true;
            }
        }

        /// <summary>
        /// 读零点数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nwToolStripReadZoroPoint_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == _selectCaliChl) return;
                List<ManualEquipAdjustData> showData = new List<ManualEquipAdjustData>();

                #region 获取选中的行数
                // Selected grid rows map to adjustment rows by index, and rows beyond the data
                // list are skipped. GetChlAdjustData is called again for each selected row.
                foreach (DataGridViewRow vr in this.dataGridViewEquipAdjust.SelectedRows)
                {
                    var row_data = GetChlAdjustData(_selectCaliChl);
                    if (vr.Index < row_data.Count)
                    {
                        showData.Add(row_data[vr.Index]);
                    }
                }
                if (showData.Count < 1)
                {
                    frmMessageBox.Show(Resource.NoSegmentSelected, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                #endregion
                // The channel must be occupied before calibration mode is entered. A failure is
                // reported both as a page error and as a dialog.
                if (!_caliFunction.QccupyXwjChl(_selectCaliChl.Box, _selectCaliChl.ChlID, true))
                {
                    _logInfo.SendTip(Leaver.PageError, Resource.FailedToOccupyChannel);
                    frmMessageBox.Show(Resource.FailedToOccupyChannel, Resource.tipMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Start, read, end and release run in this order on the UI thread. ChlStartCali's
                // return value is not checked, and the read happens whatever it returned.
                _caliFunction.ChlStartCali(_selectCaliChl.Box, _selectCaliChl.ChlID);
                ReadZeroPointInfo_CaliChl(_selectCaliChl);
                _caliFunction.ChlEndCali(_selectCaliChl.Box, _selectCaliChl.ChlID);
                _caliFunction.QccupyXwjChl(_selectCaliChl.Box, _selectCaliChl.ChlID, false);
                _logInfo.SendTip(Leaver.PageTip, string.Format("{0} 读零点数据完毕", _selectCaliChl));
                // Forces the grid to repaint so it picks up the zero-point values read above.
                this.dataGridViewEquipAdjust.Invalidate();
            }
            catch (Exception ex)
            {
                // Exceptions here are only logged. The user gets no dialog.
                LogNC.LogErr("Manual_EquipAdjustWnd nwToolStripReadZoroPoint_Click Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// 校准零点数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCaliZeroPoint_Click(object sender, EventArgs e)
        {
            try
            {
                if (null == _selectCaliChl) return;
                CailBox box = _selectCaliChl.Box;
                List<CaliChannel> listChl = new List<CaliChannel>();
                listChl.Add(_selectCaliChl);
                // The dialog gets a one-channel list and returns the user's choices as a nested
                // dictionary whose outer key is used as the channel number.
                ModifyBoxParam.CaliZeroPointWnd dlg = new ModifyBoxParam.CaliZeroPointWnd();
                dlg.ListCaliChl = listChl;
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                Dictionary<int, Dictionary<int, CailEnum.CaliZeroPointType>> dicChlRangeZeroPoint = dlg.DicChlRangeZeroPoint;
                // Passes 0 as NewZeroCaliType, and this call runs on the UI thread.
                StartRangeZeroPointCali(box, 0, dicChlRangeZeroPoint);

            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd nwToolStripReadZoroPoint_Click Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// Runs in three phases. First, each channel key is occupied and put into calibration,
        /// stopping at the first failure. Next, the box-level zero-point calibration runs. Last, on
        /// the UI thread, every channel key ends calibration and is released, and the result text
        /// is shown.
        /// </summary>
        void StartRangeZeroPointCali(CailBox box, byte NewZeroCaliType, Dictionary<int, Dictionary<int, CailEnum.CaliZeroPointType>> dicChlRangeZeroPoint)
        {
            try
            {
                // 占用与启动
                foreach (KeyValuePair<int, Dictionary<int, CailEnum.CaliZeroPointType>> item in dicChlRangeZeroPoint)
                {
                    int chl = item.Key;
                    // The occupy call uses the selected channel's box and ID for every key, while
                    // the message and ChlStartCali use the key.
                    if (!_caliFunction.QccupyXwjChl(_selectCaliChl.Box, _selectCaliChl.ChlID, true))
                    {
                        string info = string.Format(Resource1.ChlFailedOccupyEndAdjustment, chl);
                        _logInfo.SendTip(Leaver.PageError, info);
                        frmMessageBox.Show(info, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    //通道开始校准
                    if (!_caliFunction.ChlStartCali(box, chl))
                    {
                        string info = string.Format(Resource1.ChlFailedEnterEndAdjustment, chl);
                        // Releases the occupation taken just above before aborting, so a failed
                        // start does not leave it held.
                        _caliFunction.QccupyXwjChl(_selectCaliChl.Box, _selectCaliChl.ChlID, false);
                        _logInfo.SendTip(Leaver.PageError, info);
                        frmMessageBox.Show(info, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                // 通道开始校准
                _logInfo.SendTip(Leaver.PageTip, string.Format(Resource1.searchZeroCaliResultWait10s, box));
                // Blocks the calling thread for 100 ms before the calibration request is sent.
                Thread.Sleep(100);

                string strInfo = "";
                // bOk only picks the tone of the dialog. strInfo carries the message text in both
                // cases.
                bool bOk = _caliFunction.SetStartRangeZeroPointCali(box, NewZeroCaliType, dicChlRangeZeroPoint, ref strInfo);
                // Cleanup and dialogs are marshalled through CrossThreadAccess.ControlInvoke so
                // they touch the form from the UI thread.
                CrossThreadAccess.ControlInvoke(this, () =>
                {
                    foreach (KeyValuePair<int, Dictionary<int, CailEnum.CaliZeroPointType>> item in dicChlRangeZeroPoint)
                    {
                        int chl = item.Key;
                        // A failure to end calibration is logged, and the loop still tries to
                        // release the occupation for this key and moves on to later keys.
                        if (!_caliFunction.ChlEndCali(box, chl))
                        {
                            _logInfo.SendTip(Leaver.PageError, string.Format(Resource1.ChlEndCaliEndAdjus, chl));
                        }
                        // 最后关闭
                        if (!_caliFunction.QccupyXwjChl(_selectCaliChl.Box, _selectCaliChl.ChlID, false))
                        {
                            _logInfo.SendTip(Leaver.PageError, string.Format(Resource1.QccupyReleaseFailedEndAdjus, chl));
                        }
                    }
                    if (bOk)
                    {
                        // Success is still shown with a warning icon, as a notice to read the
                        // returned text.
                        _logInfo.SendTip(Leaver.PageTip, string.Format(strInfo));
                        frmMessageBox.Show(string.Format(strInfo), Resource.tipMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        _logInfo.SendTip(Leaver.PageError, string.Format(strInfo));
                        frmMessageBox.Show(string.Format(strInfo), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                });
            }
            catch (Exception ex)
            {
                // Exception path repeats the end-and-release cleanup for every key, including keys
                // that were never started, then logs the exception as a page error without a
                // dialog.
                foreach (KeyValuePair<int, Dictionary<int, CailEnum.CaliZeroPointType>> item in dicChlRangeZeroPoint)
                {
                    int chl = item.Key;
                    if (!_caliFunction.ChlEndCali(box, chl))
                    {
                        _logInfo.SendTip(Leaver.PageError, string.Format(Resource1.ChlEndCaliEndAdjus, chl));
                    }
                    // 最后关闭
                    if (!_caliFunction.QccupyXwjChl(_selectCaliChl.Box, _selectCaliChl.ChlID, false))
                    {
                        _logInfo.SendTip(Leaver.PageError, string.Format(Resource1.QccupyReleaseFailedEndAdjus, chl));
                    }
                }
                _logInfo.SendTip(Leaver.PageError, "Manual_EquipAdjustWnd StartRangeZeroPointCali Exception:" + ex.ToString());
            }
        }

    }
}
