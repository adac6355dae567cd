/*
 * Runs manual two-point calibration of a selected channel against a multimeter reading, as part of
 * the Manual_EquipAdjustWnd form. The start handler passes a series of gates: channel selection,
 * device flags, optional zero-point calibration, ERP task and ownership checks, language and EE
 * status. It then runs the low or high point through _manualEquipAdjust and may start a one-second
 * timer that shows live multimeter readings. The operator types a reading, and GetMultValues
 * converts it to a base value; the first fill stores it on the low point, and the second fill
 * stores the high point, computes coefficients and moves to the next row. State shared across
 * handlers is the selected channel, _nSelectRowIndex, the two point radio buttons and _ERPToken,
 * which decides whether results and usage records are sent.
 */
using Common;
using Common.Cail;
using Common.Cail.Calculate;
using Common.Log;
using Common.Resource;
using CommonCtrl;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NWControl;
using NwCaliEx;
using NwCaliEx.BLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;


namespace TorvaNex.TaskPage
{
    public partial class Manual_EquipAdjustWnd :NwFormNone
    {
          /// <summary>
          /// Every gate below returns before ControlsDisable(true), so a refused start leaves Start
          /// enabled. The order is: channel selected, device version flag, optional zero-point
          /// calibration, ERP checks, language, row range, EE status, then the run itself.
          /// </summary>
          private void btnEquipAdjustStart_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._selectCaliChl == null)
                {
                    frmMessageBox.Show(Common.Resource.Resource.CheckChannelCali, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The token is read fresh on every start. A blank token skips the task ID,
                // ownership and usage-record steps below, but production mode refuses to start
                // without it.
                _ERPToken = CaliRTData_Upload.ReadIni_GetCaliTaskID("Token", "");
                //软件版本号为“CE600000”时设置标志位
                string strSoftVer = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}",
                     (_selectCaliChl.Box.SoftVer >> 24) & 0xff,
                     (_selectCaliChl.Box.SoftVer >> 16) & 0xff,
                     (_selectCaliChl.Box.SoftVer >> 8) & 0xff,
                     (_selectCaliChl.Box.SoftVer) & 0xff);
                // SoftVer is printed as eight hex digits, most significant byte first, so
                // 0xCE600000 becomes "CE600000". The flag is also reset for any other version, so
                // it never carries over from a previously selected box.
                if (strSoftVer == "CE600000")
                {
                    this._configCali.IsCESixDev = true;
                }
                else
                {
                    this._configCali.IsCESixDev = false;
                }
                //开启零点标定
                if (this._selectCaliChl.Box.SupportZeroPointCali && !this._selectCaliChl.Box.SupportNewZeroPointCali && !this._selectCaliChl.Box.IsZeroPointCaliSuccess)
                {
                    // Offered only for boxes on the older zero-point scheme that have not yet
                    // succeeded. SetStartZeroPointCali sets IsZeroPointCaliSuccess, so once it is
                    // true the prompt is skipped for that box. Answering No continues with the
                    // normal start.
                    if (DialogResult.Yes == frmMessageBox.Show(Resource.IsStartZeroPointCali, Resource.tip, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                    {
                        // Aux boxes pass type 2 to the zero-point command; all other box types
                        // pass 0.
                        byte type = 0;
                        if (this._selectCaliChl.Box.boxType == CailEnum.BoxType.Aux)
                        {
                            type = 2;
                        }
                        // All logical channels of the box enter calibration mode before the
                        // zero-point command, and they leave it again on both the failure and the
                        // success path.
                        ChlStartCali(_selectCaliChl.Box);
                        if (!SetStartZeroPointCali(this._selectCaliChl.Box, type))
                        {
                            ChlEndCali(_selectCaliChl.Box);
                            // On failure, the PT100 Aux result is still uploaded when logged in,
                            // and the start always stops here whether or not the upload worked.
                            if (!string.IsNullOrWhiteSpace(_ERPToken))
                            {
                                if (this._selectCaliChl.Box.boxType == CailEnum.BoxType.Aux && this._selectCaliChl.Box.TempType == CailEnum.AuxTempType.PT100)
                                    if (!AuxZeroPointCaliResult_Up.ZeroPointCaliResult_Upload(this._selectCaliChl.Box))
                                    {
                                        frmMessageBox.Show(AuxZeroPointCaliResult_Up._strErr, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }
                            }
                            return;
                        }
                        ChlEndCali(_selectCaliChl.Box);
                        // On success, the start continues into the normal flow unless the PT100
                        // Aux upload fails.
                        if (!string.IsNullOrWhiteSpace(_ERPToken))
                        {
                            if (this._selectCaliChl.Box.boxType == CailEnum.BoxType.Aux && this._selectCaliChl.Box.TempType == CailEnum.AuxTempType.PT100)
                                if (!AuxZeroPointCaliResult_Up.ZeroPointCaliResult_Upload(this._selectCaliChl.Box))
                                {
                                    frmMessageBox.Show(AuxZeroPointCaliResult_Up._strErr, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                        }
                    }
                }
                // Production mode requires an ERP login, a passing asset check and a successful
                // task ID fetch. _calltokentimes_GetTaskID is reset to 1 before each fetch.
                if (this._configCali.IsProduceMode)
                {
                    if (string.IsNullOrWhiteSpace(_ERPToken))
                    {
                        frmMessageBox.Show(Common.Resource.Resource.erpNotLogin, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    if (!checkAssetInfo())
                        return;
                    _calltokentimes_GetTaskID = 1;
                    if (!GetCaliTaskID_Upload(_selectCaliChl.Box))
                    {
                        return;
                    }
                }

                if(!string.IsNullOrWhiteSpace(_ERPToken))
                {
                    // Task IDs are stored per box under a key of the form <IP>_<xwjID>_<ChlID>, so
                    // each channel of each module has its own entry.
                    string uniqueFlag =string.Format("{0}_{1}_{2}", _selectCaliChl.Box.dev.IP,_selectCaliChl.xwjID,_selectCaliChl.ChlID);
                    string cailTaskId = string.Empty;
                    if (_selectCaliChl.Box.dicCaliTaskID.ContainsKey(uniqueFlag))
                    {
                        cailTaskId=_selectCaliChl.Box.dicCaliTaskID[uniqueFlag].ToString();
                    }
                    // A missing key and a stored blank value are treated alike. The message
                    // prefers the ErrorInfo entry from the same ini source as the token and falls
                    // back to a resource text.
                    if (string.IsNullOrWhiteSpace(cailTaskId))
                    {
                        string strError= CaliRTData_Upload.ReadIni_GetCaliTaskID("ErrorInfo", "");
                        if (!string.IsNullOrWhiteSpace(strError)) 
                        {
                            _logInfo.SendTip(Leaver.Engineer, strError);
                            frmMessageBox.Show(strError, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            strError = string.Format(Resource.getCaliTaskIdFail);
                            _logInfo.SendTip(Leaver.Engineer, strError);
                            frmMessageBox.Show(strError, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        return;
                    }
							
                    if (!CheckOwnerByBI(_selectCaliChl))
                    {
                        return;
                    }
                    // Passing 0 records the start of instrument use for this channel;
                    // EquipAdjustStopClick sends the matching 1.
                    UpdateAssetsUseRecordToBI(_selectCaliChl.Box, _selectCaliChl, 0);//采集当前通道使用仪器的使用记录

                }    
                // The box GUID bytes become an uppercase hex string without dashes, so bytes 0A FF
                // give "0AFF", or "" when there is no GUID. The start is blocked only when the
                // language map contains this box and marks it false; a box missing from the map
                // passes.
                string xwjSn =  _selectCaliChl.Box.UniqueGUID == null ? "" : BitConverter.ToString(_selectCaliChl.Box.UniqueGUID).Replace("-", "");
                if (NwcaliExTaskPage.DicXWJLangIsTrue.ContainsKey(xwjSn) && !NwcaliExTaskPage.DicXWJLangIsTrue[xwjSn])
                {
                    string err = string.Format(Resource1.xwjChangeLanguageFailFormat, _selectCaliChl.Box.xwjID);
                    _logInfo.SendTip(Leaver.Engineer, err);
                    frmMessageBox.Show(err, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                List<ManualEquipAdjustData> listAdjustData = GetChlAdjustData(_selectCaliChl);
                // If the selected row lies past the end of this channel's data, the start ends
                // silently with no message.
                if (this._nSelectRowIndex >= listAdjustData.Count)
                {
                    return;
                }

                // CheckEEStatus fails only when the box supports the EE check and reports it as
                // off.
                if (!CheckEEStatus(this._selectCaliChl.Box))
                {
                    frmMessageBox.Show(Resource.EEIsErrNoStart, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    LogNC.LogErr(Resource.EEIsErrNoStart);
                    return;
                }

                ManualEquipAdjustData data = listAdjustData[this._nSelectRowIndex];
                // For these three row types the reading box is pre-filled with a minus sign, so
                // the operator enters a negative value. The caret is moved past the sign so typing
                // continues after it.
                if (data.lowCaliDate.RowType == CaliType.eStepType.Category_1_CH8
                    || data.lowCaliDate.RowType == CaliType.eStepType.Category_1_TcOnlyDispay
                    || data.lowCaliDate.RowType == CaliType.eStepType.Category_1_TCStype)
                {
                    this.txtMult.Text = "-";
                }
                else
                {
                    this.txtMult.Text = "";
                }
                this.txtMult.SelectionStart = this.txtMult.TextLength;
               

                // Switching to the running state here means that if RunLow or RunHigh fails below,
                // the handler returns with Stop enabled, so the operator can still end the run.
                ControlsDisable(true);

                string err2 = string.Empty;
                // The radio buttons decide which point runs. The fill handlers flip them, so
                // normally the low point runs first and the high point second. Either run reports
                // problems only through err2.
                if (rbFirstPointSet.Checked)
                {
                    _manualEquipAdjust.RunLow(data, ref err2);
                }
                else if (rbSecondPointSet.Checked)
                {
                    _manualEquipAdjust.RunHigh(data, ref err2);
                }
                if (!string.IsNullOrWhiteSpace(err2))
                {
                    frmMessageBox.Show(err2, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

              
               
                
                // The live display is optional: without a checked multimeter box, the operator
                // reads and types the value by hand. System.Timers.Timer raises Elapsed on a
                // thread pool thread every second, and it shows the reading using the high point's
                // calibration type. The stop and fill paths call CloseMultimer.
                this._caliSelectDev.Init();
                if (this._caliSelectDev.GetCheckedMultBox() != null)
                {
                    ConfigMulter();

                    this._timer = new System.Timers.Timer();
                    this._timer.Interval = 1000;
                    this._timer.AutoReset = true;
                    this._timer.Elapsed += delegate
                    {
                        ShowMultValue(data.highCaliDate.byCaliType, true);
                    };

                    this._timer.Start();
                }

              
            }
            catch (Exception ex)
            {
                // Any exception is logged in full and shown with the start-failure prefix; the
                // controls keep whatever state they had reached.
                LogNC.LogErr("Manual_EquipAdjustWnd btnEquipAdjustStart_Click Exception:" + ex.ToString());
                frmMessageBox.Show(Common.Resource.Resource.startCalibExcept + ex.Message, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 启动零点标定及结果查询
        /// </summary>
        private bool SetStartZeroPointCali(CailBox box, byte ZeroCaliType)
        {
            // The command is sent with argument 1 and the caller's type. If it is refused, the box
            // is marked unsuccessful and no polling takes place.
            CailMessage cailMessage;
            if (!_caliFunction.GetStartZeroPointInfo(box, 1, ZeroCaliType, out cailMessage))
            {
                _logInfo.SendTip(Leaver.Engineer, string.Format(Resource1.startZeroCaliFailTip,box));
                box.IsZeroPointCaliSuccess = false;
                return false;
            }
            _logInfo.SendTip(Leaver.User, string.Format(Resource1.searchZeroCaliResultWait10s,box));

            // Polling runs for up to six rounds of up to 5 seconds each, so the total wait is at
            // most about 30 seconds. The first true result marks the box successful and returns at
            // once; each failed round logs its count from 1 to 6.
            for (int i = 0; i < 6; i++)
            {
                bool ret = false;
                // The start time is reset in every round, so each round gets its own full 5
                // seconds.
                DateTime dtStart = DateTime.Now;
                TimeSpan ts = DateTime.Now - dtStart;
                while (ts.TotalMilliseconds < 5 * 1000)
                {
                    ret = _caliFunction.GetBoxCheckOperaResult(box);
                    if (ret)
                    {
                        break;
                    }
                    ts = DateTime.Now - dtStart;
                }
                if (ret)
                {
                    _logInfo.SendTip(Leaver.User, Common.Resource.Resource.queryZeroCaliSuccess);
                    box.IsZeroPointCaliSuccess = true;
                    return true;
                }
                _logInfo.SendTip(Leaver.User, string.Format(Resource2.queryZeroCaliCountFormat, box,i + 1));
            }
            // Reaching this point means no round saw a result, so the flag is cleared and the next
            // start offers the prompt again.
            box.IsZeroPointCaliSuccess = false;
            return false;
        }

        /// <summary>
        /// 启动标定模式
        /// </summary>
        private void ChlStartCali(CailBox box)
        {
            // ch runs from LogicStart up to, but not including, LogicChannelNum, and ch + 1 is
            // sent, so the device receives 1-based channel numbers. For example, LogicStart 0 and
            // LogicChannelNum 4 address channels 1 to 4. A failing channel is only logged at
            // engineer level, and the loop goes on.
            for (int ch = box.LogicStart; ch < box.LogicChannelNum; ch++)
            {
                if (_caliFunction.ChlStartCali(box, ch + 1))
                {
                    _logInfo.SendTip(Leaver.User, string.Format(Resource2.ChannelAdjustmentMode,  box.ToString(), ch + 1));
                }
                else
                {
                    _logInfo.SendTip(Leaver.Engineer,string.Format(Resource2.ChannelAdjustmentModeFailed, box.ToString(), ch + 1));
                }
            }
        }

        private void ChlEndCali(CailBox box)
        {
            // Mirrors ChlStartCali over the same channel range; a failure is logged and does not
            // stop the loop.
            for (int ch = box.LogicStart; ch < box.LogicChannelNum; ch++)
            {
                if (_caliFunction.ChlEndCali(box, ch + 1))
                {
                    _logInfo.SendTip(Leaver.User, string.Format(Resource2.chlExitAdjustModeFormat,box.ToString(), ch + 1));
                }
                else
                {
                    _logInfo.SendTip(Leaver.Engineer,string.Format(Resource2.chlExitAdjustModeFailFormat,box.ToString(), ch + 1));
                }
            }
        }

        /// <summary>
        /// 判断EEStatus是否启动
        /// </summary>
        private bool CheckEEStatus(CailBox box)
        {
            // Boxes without EE support always pass; a supporting box passes only when EEStatus is
            // true.
            if (box.SupportEECheck == true)
            {
                if (box.EEStatus == false)
                {
                    return false;
                }
            }

            return true;
        }

        private void btnEquipAdjustStop_Click(object sender, EventArgs e)
        {
            try
            {
                // The stop work is split out so it can run without event arguments; exceptions are
                // shown with the stop-failure prefix.
                EquipAdjustStopClick();
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd btnEquipAdjustStop_Click Exception:" + ex.ToString());
                frmMessageBox.Show(Common.Resource.Resource.stopCalibExcept + ex.Message, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void EquipAdjustStopClick()
        {
            // Controls return to idle first; then the running adjustment is stopped and the
            // multimeter is closed.
            ControlsDisable(false);
            _manualEquipAdjust.Stop(_selectCaliChl);

            CloseMultimer();

            // Type 1 closes the usage record that start opened with 0. It is skipped when not
            // logged in or when no channel is selected.
            if (!string.IsNullOrWhiteSpace(_ERPToken) && this._selectCaliChl != null)
            {
                UpdateAssetsUseRecordToBI(_selectCaliChl.Box, _selectCaliChl, 1);//采集当前通道使用仪器的使用记录
            }
        }

        private void ControlsDisable(bool bStart)
        {
            // bStart true is the running state: Start and the point radio buttons lock, Stop and
            // Get unlock, and only the fill button for the selected point is enabled. false is the
            // idle state, with both fill buttons disabled.
            btnEquipAdjustStart.Enabled = !bStart;
            btnEquipAdjustStop.Enabled = bStart;

            rbFirstPointSet.Enabled = !bStart;
            rbSecondPointSet.Enabled = !bStart;

            if (bStart)
            {
                btnFirstPointFill.Enabled = rbFirstPointSet.Checked;
                btnSecondPointFill.Enabled = rbSecondPointSet.Checked;
            }
            else
            {
                btnFirstPointFill.Enabled = false;
                btnSecondPointFill.Enabled = false;
            }

            btnGet.Enabled = bStart;
        }

        private void ckbShuntResistance_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ckbShuntResistanceCheckedChanged();
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd ckbShuntResistance_CheckedChanged Exception:" + ex.ToString());
            }
        }

        private void ckbShuntResistanceCheckedChanged()
        {
            try
            {
                // The shunt value can be edited only while the shunt option is checked. The unit
                // label is then recomputed, because current readings switch between mA and mV.
                txtShuntResistance.ReadOnly = !ckbShuntResistance.Checked;

                MultUnit(this._nSelectRowIndex);
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd ckbShuntResistanceCheckedChanged Exception:" + ex.ToString());
            }
        }

        private void dataGridViewEquipAdjust_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // CurrentCell is null when the grid has no current cell; the selection is then
                // left unchanged.
                DataGridViewCell cell = dataGridViewEquipAdjust.CurrentCell;
                if (cell == null)
                {
                    return;
                }
                this._nSelectRowIndex = cell.RowIndex;

                UpdateSelectRowIndex(this._nSelectRowIndex);
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd dataGridViewEquipAdjust_MouseDoubleClick Exception:" + ex.ToString());
            }
        }

        private void UpdateSelectRowIndex(int nRowIndex)
        {
            try
            {
                // Set values and the unit label are refreshed from the data before the grid
                // highlight moves. An index with no grid row throws at Rows[nRowIndex], and the
                // exception is only logged.
                UpdateSetValue(nRowIndex);

                MultUnit(nRowIndex);

                //选中点击行
                this.dataGridViewEquipAdjust.CurrentCell = dataGridViewEquipAdjust.Rows[nRowIndex].Cells[0];
                dataGridViewEquipAdjust.Invalidate();
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd UpdateSelectRowIndex Exception:" + ex.ToString());
            }
        }

        private void UpdateSetValue(int nRowIndex)
        {
            try
            {
                List<ManualEquipAdjustData> listAdjustData = GetChlAdjustData(_selectCaliChl);
                if (nRowIndex >= listAdjustData.Count)
                {
                    return;
                }
                ManualEquipAdjustData data = listAdjustData[nRowIndex];
                // Each point is shown as a display value converted from its stored set value by
                // its own calibration type, with four decimals.
                this.txtFirstPointSet.Text = CaliType.byCaliTypeDisplayValue(data.lowCaliDate.byCaliType, data.lowCaliDate.SetValue).ToString("f4");

                this.txtSecondPointSet.Text = CaliType.byCaliTypeDisplayValue(data.highCaliDate.byCaliType, data.highCaliDate.SetValue).ToString("f4");
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd UpdateSetValue Exception:" + ex.ToString());
            }
        }

        private void MultUnit(int nRowIndex)
        {
            try
            {
                List<ManualEquipAdjustData> listAdjustData = GetChlAdjustData(_selectCaliChl);
                if (nRowIndex >= listAdjustData.Count)
                {
                    return;
                }
                // The unit comes from the low point's calibration type. Current with the shunt
                // option is read as a voltage drop in mV, current without it is read directly in
                // mA, and every other type is read in V.
                CailEnum.MultType eMultType = CaliType.GetMultType(listAdjustData[nRowIndex].lowCaliDate.byCaliType);
                string strUnit = "V";
                if (eMultType == CailEnum.MultType.Current
                    && ckbShuntResistance.Checked == true)
                {
                    strUnit = "mV";
                }
                if (eMultType == CailEnum.MultType.Current
                    && ckbShuntResistance.Checked == false)
                {
                    strUnit = "mA";
                }

                this.lblMultL.Text = strUnit;
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd MultUnit Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// Turns the typed reading into a base-unit value for the selected row. It throws with a
        /// user-facing message on blank or non-numeric input; the fill handlers show that message
        /// and stay in the running state.
        /// </summary>
        private double GetMultValues()
        {
            if (string.IsNullOrWhiteSpace(txtMult.Text))
            {
                throw new Exception(Common.Resource.Resource.MultimeterValue + Common.Resource.Resource.cannotBeEmpty);
            }

            double fMultValue = 0;
            if (!Double.TryParse(txtMult.Text, out fMultValue))
            {
                throw new Exception(Common.Resource.Resource.MultimeterValue + Common.Resource.Resource.NotANumberType);
            }

            List<ManualEquipAdjustData> listAdjustData = GetChlAdjustData(_selectCaliChl);
            if (this._nSelectRowIndex >= listAdjustData.Count)
            {
                throw new Exception(Common.Resource.Resource.CurrentLineIsOutOfRange);
            }

            CailEnum.MultType eMultType = CaliType.GetMultType(listAdjustData[this._nSelectRowIndex].lowCaliDate.byCaliType);
            // For voltage rows, the entry is taken as mV only when the label reads mV; otherwise
            // it is taken as V.
            if (eMultType == CailEnum.MultType.Vol)
            {
                if (this.lblMultL.Text == "mV")
                {
                    return SystemUnit.ToBaseValue(fMultValue, Unit.UnitIndex.mv);
                }
                return SystemUnit.ToBaseValue(fMultValue, Unit.UnitIndex.v);
            }

            // Current without a shunt is taken as mA, as typed.
            if (ckbShuntResistance.Checked == false)
            {
                return SystemUnit.ToBaseValue(fMultValue, Unit.UnitIndex.ma_amp_current);
            }

            double fShuntR = 0;
            if (string.IsNullOrWhiteSpace(txtShuntResistance.Text))
            {
                throw new Exception(Common.Resource.Resource.ShuntResistance + Common.Resource.Resource.cannotBeEmpty);
            }
            if (!Double.TryParse(txtShuntResistance.Text, out fShuntR))
            {
                throw new Exception(Common.Resource.Resource.ShuntResistance + Common.Resource.Resource.NotANumberType);
            }
            // Zero is rejected here, before the shunt value is used as a divisor below.
            if (fShuntR == 0)
            {
                throw new Exception(Common.Resource.Resource.ShuntResistance + Common.Resource.Resource.CannotBe0);
            }

            double fBaseValue = SystemUnit.ToBaseValue(fShuntR, Unit.UnitIndex.r);

            if (this.lblMultL.Text == "mV")
            {
                fMultValue = SystemUnit.ToBaseValue(fMultValue, Unit.UnitIndex.mv);
            }
            else
            {
                fMultValue = SystemUnit.ToBaseValue(fMultValue, Unit.UnitIndex.v);
            }

            // With a shunt, the current follows Ohm's law. The reading's display value in V is
            // divided by the shunt's display value in the mamp_current unit, and the quotient is
            // converted from amp_current to base.
            double fR = SystemUnit.ToDisplayValue(fMultValue, Unit.UnitIndex.v) / SystemUnit.ToDisplayValue(fBaseValue, Unit.UnitIndex.mamp_current);

            return SystemUnit.ToBaseValue(fR, Unit.UnitIndex.amp_current);
        }

        private void btnFirstPointFill_Click(object sender, EventArgs e)
        {
            try
            {
                // The reading is parsed before controls return to idle, so a bad entry leaves the
                // run active and the operator can retype it.
                double fMultValue = GetMultValues();
                ControlsDisable(false);

                List<ManualEquipAdjustData> listAdjustData = GetChlAdjustData(_selectCaliChl);
                if (this._nSelectRowIndex >= listAdjustData.Count)
                {
                    throw new Exception(Common.Resource.Resource.CurrentLineIsOutOfRange);
                }
                ManualEquipAdjustData data = listAdjustData[this._nSelectRowIndex];
                // Only the meter reading is stored on the low point; coefficients are not computed
                // until the second point is filled. The radio buttons flip to the second point, so
                // the next start runs the high point.
                data.lowCaliDate.MeterValue = fMultValue;
                this.rbFirstPointSet.Checked = false;
                this.rbSecondPointSet.Checked = true;

                _manualEquipAdjust.Stop(_selectCaliChl);

                CloseMultimer();
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd btnFirstPointFill_Click Exception:" + ex.ToString());
                frmMessageBox.Show(ex.Message, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnSecondPointFill_Click(object sender, EventArgs e)
        {
            try
            {
                double fMultValue = GetMultValues();
                ControlsDisable(false);

                List<ManualEquipAdjustData> listAdjustData = GetChlAdjustData(_selectCaliChl);
                if (this._nSelectRowIndex >= listAdjustData.Count)
                {
                    throw new Exception(Common.Resource.Resource.CurrentLineIsOutOfRange);
                }
                ManualEquipAdjustData data = listAdjustData[this._nSelectRowIndex];
                // After the high reading is stored, the radio buttons flip back to the first point
                // for the next row's run.
                data.highCaliDate.MeterValue = fMultValue;
                this.rbFirstPointSet.Checked = true;
                this.rbSecondPointSet.Checked = false;

                try
                {
                    // CalculateKB uses both stored readings. Success clears any earlier error on
                    // both points and marks both as manual. Failure marks both points with its
                    // message, so the two points of a row always end with the same error state.
                    this._manualEquipAdjust.CalculateKB(data);
                    data.lowCaliDate.bError = false;
                    data.lowCaliDate.bHasManual = true;
                    data.lowCaliDate.strErr = "";

                    data.highCaliDate.bError = false;
                    data.highCaliDate.strErr = "";
                    data.highCaliDate.bHasManual = true;
                    

                    // When logged in, both points receive the lab temperature and humidity and are
                    // queued for upload, on success and on failure alike.
                    if (!string.IsNullOrWhiteSpace(_ERPToken))
                    {
                        data.lowCaliDate.Temperature = this._configCali.laboratoryConfig.Temperature;
                        data.lowCaliDate.Humidity = this._configCali.laboratoryConfig.Humidity;
                        data.highCaliDate.Temperature = this._configCali.laboratoryConfig.Temperature;
                        data.highCaliDate.Humidity = this._configCali.laboratoryConfig.Humidity;
                        _caliRTData_Upload.AddUploadRTData(data.lowCaliDate);
                        _caliRTData_Upload.AddUploadRTData(data.highCaliDate);
                    }
                }
                catch (Exception ex)
                {
                    data.lowCaliDate.bError = true;
                    data.lowCaliDate.strErr = ex.Message;
                    data.lowCaliDate.bHasManual = true;

                    data.highCaliDate.bError = true;
                    data.highCaliDate.strErr = ex.Message;
                    data.highCaliDate.bHasManual = true;

                    LogNC.LogErr(ex.ToString());
                    if (!string.IsNullOrWhiteSpace(_ERPToken))
                    {
                        data.lowCaliDate.Temperature = this._configCali.laboratoryConfig.Temperature;
                        data.lowCaliDate.Humidity = this._configCali.laboratoryConfig.Humidity;
                        data.highCaliDate.Temperature = this._configCali.laboratoryConfig.Temperature;
                        data.highCaliDate.Humidity = this._configCali.laboratoryConfig.Humidity;
                        _caliRTData_Upload.AddUploadRTData(data.lowCaliDate);
                        _caliRTData_Upload.AddUploadRTData(data.highCaliDate);
                    }
                    frmMessageBox.Show(ex.Message, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                // Stop and multimeter close run after the calculation, whatever its result.
                _manualEquipAdjust.Stop(_selectCaliChl);

                CloseMultimer();

                // Advances to the next row unless this is the last one, then refreshes set values,
                // unit and highlight. With 5 rows, index 3 moves to 4, and index 4 stays at 4.
                if (this._nSelectRowIndex + 1 < listAdjustData.Count)
                {
                    this._nSelectRowIndex++;
                }

                UpdateSelectRowIndex(this._nSelectRowIndex);

            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd btnSecondPointFill_Click Exception:" + ex.ToString());
                frmMessageBox.Show(ex.Message, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void txtMult_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return fills whichever point is selected, and Space starts when Start is
                // enabled; these two exclude each other. Alt+T (stop) and Ctrl with ProcessKey
                // (btnGet_Click) are checked independently.
                if (e.KeyCode == Keys.Return)
                {
                    if (this.rbFirstPointSet.Checked)
                    {
                        btnFirstPointFill_Click(this, new EventArgs());
                    }
                    else if (this.rbSecondPointSet.Checked)
                    {
                        btnSecondPointFill_Click(this, new EventArgs());
                    }
                }
                else if ((e.KeyCode == Keys.Space) && (this.btnEquipAdjustStart.Enabled == true))
                {
                    btnEquipAdjustStart_Click(sender, e);
                }
                if (e.KeyCode == Keys.T && e.Alt)
                {
                    this.btnEquipAdjustStop_Click(sender, null);
                }
                if (e.KeyCode == Keys.ProcessKey && e.Control)
                {
                    btnGet_Click(sender, null);
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd txtMult_KeyDown Exception:" + ex.ToString());
            }
        }

        private void ToolStripReadKB_Click(object sender, EventArgs e)
        {
            try
            {
                if (_selectCaliChl == null)
                {
                    return;
                }

                List<ManualEquipAdjustData> listSelectAdjustData = new List<ManualEquipAdjustData>();

                // Selected rows beyond this channel's data are skipped; the channel's list is
                // fetched again for each selected row.
                foreach (DataGridViewRow row in dataGridViewEquipAdjust.SelectedRows)
                {
                    List<ManualEquipAdjustData> listManualEquipAdjustData = GetChlAdjustData(_selectCaliChl);
                    if (row.Index < listManualEquipAdjustData.Count)
                    {
                        listSelectAdjustData.Add(listManualEquipAdjustData[row.Index]);
                    }
                }

                // At least one valid row must be selected before coefficients are read.
                if (listSelectAdjustData.Count < 1)
                {
                    frmMessageBox.Show(Common.Resource.Resource.NoSegmentSelected, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                ReadKBValue(listSelectAdjustData, _selectCaliChl);
                dataGridViewEquipAdjust.Invalidate();
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd ToolStripReadKB_Click Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// Reads coefficients for every row of any channel. The grid is redrawn only when that
        /// channel is the one on screen, matched by its ToString text.
        /// </summary>
        public void ReadKB_CaliChl(CaliChannel caliChl)
        {
            List<ManualEquipAdjustData> listManualEquipAdjustData = GetChlAdjustData(caliChl);
            ReadKBValue(listManualEquipAdjustData, caliChl);
            if (this._selectCaliChl != null
                && caliChl.ToString()==this._selectCaliChl.ToString())
            {
                dataGridViewEquipAdjust.Invalidate();
            }
        }

        /// <summary>
        /// 零点标定结果查询
        /// </summary>
        public void ReadZeroPointInfo_CaliChl(CaliChannel caliChl)
        {
            // Same pattern as ReadKB_CaliChl, but it queries zero-point results for the channel's
            // box.
            List<ManualEquipAdjustData> listManualEquipAdjustData = GetChlAdjustData(caliChl);
            ReadZeroPointInfo(listManualEquipAdjustData, caliChl);
            if (this._selectCaliChl != null
                && caliChl.ToString() == this._selectCaliChl.ToString())
            {
                dataGridViewEquipAdjust.Invalidate();
            }
        }

        private void ReadZeroPointInfo(List<ManualEquipAdjustData> listAdjustData, CaliChannel caliChl)
        {
            CailBox box = caliChl.Box;
            const byte AutoRange = 0;
            // Ranges are queried in groups passed as start index and count. nRange 2 gives (0,2);
            // 5 gives (0,3),(3,2); 8 gives (0,3),(3,3),(6,2). Above 6, the third call takes all
            // remaining ranges, so 10 gives (6,4). Channels run from 1 to LogicChannelNum
            // inclusive.
            int nRange = box.CurrRangeNum;
            //默认零点标定 所有通道的AutoRange都要rang
            for (int chl = 1; chl <= box.LogicChannelNum; chl++)
            {
                if (nRange <= 3)
                {
                    _caliFunction.GetZeroPointCaliInfo(box, chl, 0, AutoRange, (byte)nRange);
                }
                else
                {
                    _caliFunction.GetZeroPointCaliInfo(box, chl, 0, AutoRange, 3);
                    if (nRange <= 6)
                    {
                        _caliFunction.GetZeroPointCaliInfo(box, chl, 0, 3, (byte)(nRange - 3));
                    }
                    else
                    {
                        _caliFunction.GetZeroPointCaliInfo(box, chl, 0, 3, 3);
                        _caliFunction.GetZeroPointCaliInfo(box, chl, 0, 6, (byte)(nRange - 6));
                    }
                }
            }
        }

        private ZeroPointValue GetZeroPointValue(ManualEquipAdjustData adjustData)
        {
            // Looks up the value for the channel on screen, using the row's low-point calibration
            // type and range index.
            return CaliCallMethod.GetZeroPointValue(this._selectCaliChl, adjustData.lowCaliDate.byCaliType, adjustData.lowCaliDate.nRangeIndex);
        }
    }
}
