/*
 * Manual equipment adjustment window logic: it builds and caches, per channel, the list of
 * calibration rows (a low and a high point per segment) and feeds them to a virtual-mode grid on
 * demand. SwitchChl and EmptyEquipAdjustData set and clear the selected channel, and the grid
 * reads the cached rows and the current K/B and zero-point values through that channel. Before or
 * after an adjustment, CheckOwnerByBI and UpdateAssetsUseRecordToBI post the combined asset
 * numbers to a remote HTTP service. That service checks who owns the assets and records their use.
 * UpdateERPInfo must supply the department list first, because both calls build the user name from
 * it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common.Cail;
using Common.FunctionalFormula;
using Common.Helper;
using Common.Log;
using Common.Resource;
using Newtonsoft.Json;
using NWControl;
using NwCaliEx.BLL;
using TorvaNex.TaskPage;
using CommonCtrl;
using static TorvaNex.TorvaNex;
using Q = NWControl.frmMessageBox;
using Label = NWControl.NwLabel;
using GroupBox = NWControl.NwGroupBox;
using CheckBox = NWControl.NwCheckBox;

namespace TorvaNex.TaskPage
{
    public partial class Manual_EquipAdjustWnd : NwFormNone
    {
        #region 检查资产负责人

        /// <summary>
        /// 检查资产负责人
        /// </summary>
        private bool CheckOwnerByBI(CaliChannel chl)
        {
            try
            {
                // The asset list is the window's own multi-asset list, or the application-wide
                // static list only when the window's list is empty, plus any outside shunt assets;
                // both sources are never merged.
                List<string> listAssetsNo = new List<string>();
                if (this.listMultiAsset.Count != 0)
                {
                    listAssetsNo.AddRange(this.listMultiAsset);
                }
                else
                {
                    if (global::TorvaNex.TorvaNex.listMultiAsset.Count != 0)
                    {
                        listAssetsNo.AddRange(global::TorvaNex.TorvaNex.listMultiAsset);
                    }
                }
                // Shunt assets are appended after the multi-asset numbers, so a lookup with both
                // carries every number in one request.
                if (this._listOutsideShuntAsset.Count != 0)
                {
                    listAssetsNo.AddRange(this._listOutsideShuntAsset);
                }
                string department = string.Empty;

                // With no departments set, department stays empty, and the loop below then matches
                // only owner names whose second dash-separated part is empty.
                if (_listdepartment.Count != 0)
                {
                    department = _configCali.laboratoryConfig.CalibrationEngineer;
                }

                // The body is a bare JSON array of asset numbers; the request and URL are logged
                // before the call so a failed call can be traced.
                string strJson = JsonConvert.SerializeObject(listAssetsNo);
                string url = "https://api.assets.example/v3.49.1/AssetsErp/GetAssetsUserForLimis";
                LogNC.LogHit(string.Format("获取资产借用人接口:{0}\n上传参数为:{1}", url, strJson));
                // A null deserialization result is treated as a network failure below; a thrown
                // HTTP or JSON error falls to the catch block instead.
                string strJsonPara = HttpHelper.HttpPostToJsWeb(url, strJson, "application/json");
                var account = JsonConvert.DeserializeObject<GetAssetsOwnerRes>(strJsonPara);
                if (account != null)
                {
                    if (!account.Success)
                    {
                        string strErr = string.Format("获取资产借用人失败,返回信息:{0}\n接口地址{1}", account.ErrorMessage, url);
                        _logInfo.SendTip(Leaver.Keys, strErr);
                        Q.Show(strErr, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    else
                    {
                        if (account.Data != null)
                        {
                            // Every returned owner must match; the first mismatch shows an error
                            // and returns false, and true is reached only after all entries pass,
                            // including when Data is an empty list.
                            foreach (AssetsOwner item in account.Data)
                            {
                                // DepUserName is split on '-', and only the second part is
                                // compared, e.g. "X-Y" gives "Y". A name with no dash makes
                                // splitValue[1] throw, which the catch block reports as a failure.
                                string[] splitValue = item.DepUserName.Split('-');
                                // The comparison is ordinal and case-sensitive against the
                                // calibration engineer name, not against the department itself.
                                if (string.Equals(department, splitValue[1]))
                                {
                                    continue;
                                }
                                else
                                {
                                    string strErr = string.Format(Resource2.NotTheOwer, item.AssetsNo, item.DepUserName);
                                    _logInfo.SendTip(Leaver.Keys, strErr);
                                    Q.Show(strErr, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return false;
                                }
                            }
                            // Success is only sent as a tip, with no dialog, unlike each failure
                            // path, which also shows a modal error box.
                            string strInfo = string.Format("资产使用人核对成功");
                            _logInfo.SendTip(Leaver.Sender, strInfo);
                            return true;
                        }
                        else
                        {
                            // A successful response with null Data is still a failed check, so the
                            // caller never proceeds on an empty answer.
                            string strErr = string.Format("获取资产借用人失败,返回信息为空!");
                            _logInfo.SendTip(Leaver.Keys, strErr);
                            Q.Show(strErr, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }
                else
                {
                    // Reached when the response body deserializes to null, for example an empty
                    // body.
                    string strErr = string.Format("更新资产使用记录失败,BI系统网络错误\n接口地址{0}", url);
                    _logInfo.SendTip(Leaver.Keys, strErr);
                    Q.Show(strErr, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a malformed owner name or invalid JSON, is logged and
                // shown in full and turns into a false result.
                _logInfo.SendTip(Leaver.Keys, ex.ToString());
                Q.Show(ex.ToString(), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion

        #region 更新资产使用记录
        /// <summary>
        /// Posts one usage record for the current asset numbers, stamped with the box serial number
        /// and the given Type code. It returns false on any failure. Unlike the owner check,
        /// failures here are only logged as tips, with no dialog.
        /// </summary>
        private bool UpdateAssetsUseRecordToBI(CailBox box, CaliChannel chl, int Type)
        {
            try
            {
                UpdateAssetsUsageRecordReq updateAssetsUsageRecordReq = new UpdateAssetsUsageRecordReq();
                // UsageTime is local time from DateTime.Now, and it is serialized with Json.NET's
                // default date handling.
                updateAssetsUsageRecordReq.UsageTime = DateTime.Now;
                updateAssetsUsageRecordReq.CurrentOrderCode = box.SerialNumber;
                // The account comes from the ini value "account", falling back to the empty string
                // the call is given as a default.
                updateAssetsUsageRecordReq.UserAccount = ReadIni_GetCaliTaskID("account","");
                updateAssetsUsageRecordReq.AssetsNo = new List<string>();
                string department = string.Empty;
                // UserName is "department-engineer" built from the first department only; with no
                // departments it stays empty. For example, departments {"D1","D2"} and engineer
                // "E" give "D1-E".
                if (_listdepartment.Count != 0)
                {
                    department = string.Format("{0}-{1}", _listdepartment[0], _configCali.laboratoryConfig.CalibrationEngineer);
                }
                updateAssetsUsageRecordReq.UserName = department;
                // Same asset selection as in CheckOwnerByBI, so both calls send the same numbers
                // for the same window state.
                if (this.listMultiAsset.Count != 0)
                {
                    updateAssetsUsageRecordReq.AssetsNo.AddRange(this.listMultiAsset);
                }
                else
                {
                    if (global::TorvaNex.TorvaNex.listMultiAsset.Count != 0)
                    {
                        updateAssetsUsageRecordReq.AssetsNo.AddRange(global::TorvaNex.TorvaNex.listMultiAsset);
                    }                    
                }
                if (this._listOutsideShuntAsset.Count != 0)
                {
                    updateAssetsUsageRecordReq.AssetsNo.AddRange(this._listOutsideShuntAsset);
                }
                // Type is passed through unchanged; this method gives no meaning to its values.
                updateAssetsUsageRecordReq.Type = Type;
                string strJson = JsonConvert.SerializeObject(updateAssetsUsageRecordReq);
                string url = "https://api.assets.example/v3.49.1/AssetsErp/UpdateAssetsUsageRecord";
                LogNC.LogHit(string.Format("更新资产使用记录接口:{0}\n上传参数为:{1}", url, strJson));
                string strJsonPara = HttpHelper.HttpPostToJsWeb(url, strJson, "application/json");
                var account = JsonConvert.DeserializeObject<UpdateAssetsUsageRes>(strJsonPara);
                // A null result means the body did not deserialize into a response object, and it
                // is reported as a network error.
                if (account != null)
                {
                    if (!account.Success)
                    {
                        string strErr = string.Format("更新资产使用记录失败,返回信息:{0}", account.ErrorMessage);
                        _logInfo.SendTip(Leaver.Keys, strErr);
                        return false;
                    }else
                    {
                        string strInfo = string.Format("更新资产使用记录成功");
                        _logInfo.SendTip(Leaver.Sender, strInfo);
                    }
                }
                else
                {
                    string strErr = string.Format("更新资产使用记录失败,BI系统网络错误");
                    _logInfo.SendTip(Leaver.Keys, strErr);
                    return false;
                }
                // Only a non-null response with Success set reaches here.
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions from the HTTP call or from deserialization end here; nothing is
                // rethrown.
                _logInfo.SendTip(Leaver.Keys, ex.ToString());
                return false;
            }
        }
        #endregion

        #region 将NSAP的token更新进来
        /// <summary>
        /// 更新ERP token、质量端标识及部门
        /// </summary>
        public void UpdateERPInfo(string strSelronixToken, bool isQuality,List<string> listdepartment)
        {
            try
            {
                // The list is stored by reference, so later changes the caller makes to it are
                // seen by the two asset methods above.
                _ERPToken = strSelronixToken;
                _isQuality = isQuality;
                _listdepartment = listdepartment;
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd UpdateSELRONIXInfo Exception:" + ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Forwards a sampling message string to whoever subscribed to actsamplEvent; with no
        /// subscribers it does nothing.
        /// </summary>
        private void _manualEquipAdjust_actAutoCaliSamp(string str)
        {
            try
            {
                actsamplEvent?.Invoke(str);
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd Manual_EquipAdjustWnd Exception:" + ex.ToString());
            }
        }

        //更新采样值
        private void _manualEquipAdjust_actSamplValues(CaliGridDate cgd)
        {
            try
            {
                // The text box update is run through ControlInvoke with this form as target. Point
                // locations other than First and Second change nothing.
                CrossThreadAccess.ControlInvoke(this, (Action)delegate
                {
                    // The raw ShowValue is converted for display by calibration type and shown
                    // with six decimals, e.g. 1.5 becomes "1.500000".
                    if (cgd.loc == CailEnum.PointLoc.First)
                    {
                        txtFirstPointShow.Text = CaliType.byCaliTypeDisplayValue(cgd.byCaliType, cgd.ShowValue).ToString("f6");
                    }
                    else if (cgd.loc == CailEnum.PointLoc.Second)
                    {
                        txtSecondPointShow.Text = CaliType.byCaliTypeDisplayValue(cgd.byCaliType, cgd.ShowValue).ToString("f6");
                    }
                });
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd _manualEquipAdjust_actSamplValues Exception:" + ex.ToString());
            }
        }

        //初始化设备调零界面
        private void Manual_EquipAdjustWnd_Load(object sender, EventArgs e)
        {
            try
            {
                // Controls are set up first, then the shunt-resistance checkbox state is applied,
                // so its handler sees the initialized controls.
                ControlsDisable(false);
                ckbShuntResistanceCheckedChanged();
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd Manual_EquipAdjustWnd_Load Exception:" + ex.ToString());
            }
        }

        //切换at3008设备
        public void SwitchChl(CaliChannel caliChl)
        {
            try
            {
                // A running point ends and releases its channel before another channel is chosen.
                if (btnEquipAdjustStop.Enabled) EquipAdjustStopClick();
                // The channel must be set before the row count changes, because setting RowCount
                // can make the grid query cells, which read _selectCaliChl.
                _selectCaliChl = caliChl;
                List<ManualEquipAdjustData> listAdjustData = GetChlAdjustData(caliChl);
                // The selection is reset to the first row, and the grid's row count comes from the
                // cached row list for this channel.
                _nSelectRowIndex = 0;
                dataGridViewEquipAdjust.RowCount = listAdjustData.Count;
                UpdateSelectRowIndex(_nSelectRowIndex);

                // DA K/B columns, before and after, are shown only for CC boxes and hidden for all
                // other box types.
                bool isCC = caliChl.Box.boxType == CailEnum.BoxType.CC;
                colDA_K.Visible = isCC;
                colDA_B.Visible = isCC;
                colafterDA_K.Visible = isCC;
                colafterDA_B.Visible = isCC;
                // Zero-point controls change only when the box supports new zero-point
                // calibration; otherwise they keep the visibility they already had.
                if (caliChl.Box.SupportNewZeroPointCali == true)
                {
                    colZeroPointInfo.Visible = isCC;
                    nwToolStripReadZoroPoint.Visible = isCC;
                    btnCaliZeroPoint.Visible = isCC;
                }
                // The orange label marks an active selection; EmptyEquipAdjustData restores the
                // skin font color.
                lblSelectChl.Text = $"{Resource.CurrentlySelectedChannel}:{caliChl.ToString()}";
                lblSelectChl.ForeColor = Color.OrangeRed;
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd SwitchChl Exception:" + ex.ToString());
            }
        }

        //清空设备调零界面
        public void EmptyEquipAdjustData()
        {
            try
            {
                // Clearing the selection first makes CellValueNeeded return without values while
                // the grid is emptied.
                _selectCaliChl = null;
                _nSelectRowIndex = 0;
                dataGridViewEquipAdjust.RowCount = 0;
                this.dataGridViewEquipAdjust.Invalidate();
                // Dropping the cache means the next SwitchChl rebuilds the rows from
                // configuration, and any manual results held in the old rows are lost.
                _dicLsitManualEquipAdjustData.Clear();
                // Stop is called here without checking btnEquipAdjustStop.Enabled, unlike
                // SwitchChl.
                EquipAdjustStopClick();
                lblSelectChl.Text = $"{Resource.CurrentlySelectedChannel}:";
                lblSelectChl.ForeColor = SkinControl.GetInstance().fontColor;
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd EmptyEquipAdjustData Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// Returns the cached row list for a channel, keyed by its ToString text, or builds it once
        /// from the calibration segment configuration. A null channel gives a fresh empty list that
        /// is not cached. An exception returns null.
        /// </summary>
        private List<ManualEquipAdjustData> GetChlAdjustData(CaliChannel caliChl)
        {
            try
            {
                List<ManualEquipAdjustData> listManualEquipAdjustData = new List<ManualEquipAdjustData>();
                if (caliChl == null)
                {
                    return listManualEquipAdjustData;
                }
                // The same list instance is returned on every call, so row state set during
                // adjustment persists until EmptyEquipAdjustData clears the cache.
                if (_dicLsitManualEquipAdjustData.ContainsKey(caliChl.ToString()) == true)
                {
                    return _dicLsitManualEquipAdjustData[caliChl.ToString()];
                }
                // One segment list is passed by reference to every GetAdjustSegm call. Each call's
                // result is turned into rows right away, before the next call.
                CaliPeriod caliPeriod = new CaliPeriod();
                List<CaliSegmParamValue> listCaliSegmParamValue = new List<CaliSegmParamValue>();
                if (caliChl.Box.boxType == CailEnum.BoxType.CC)
                {
                    // In forward mode, rows are added in a fixed order: low-range points,
                    // negative-voltage points when supported, then high-range points. Grid row
                    // order follows this order.
                    if (caliChl.Box.ReverseCalibrationStatus == false)
                    {
                        //CCLayer1.1.2.1低档电流校准点
                        if (caliPeriod.GetAdjustSegm(_configCali, caliChl.Box, 0, 17, ref listCaliSegmParamValue))
                        {
                            AddlistManualEquipAdjustData(caliChl, 1, 17, ref listCaliSegmParamValue, ref listManualEquipAdjustData);
                        }
                        //CCLayer1.1.2.2低档电流校准点
                        if (caliPeriod.GetAdjustSegm(_configCali, caliChl.Box, 0, 19, ref listCaliSegmParamValue))
                        {
                            AddlistManualEquipAdjustData(caliChl, 1, 19, ref listCaliSegmParamValue, ref listManualEquipAdjustData);
                        }
                        //CC第1档负电压1.4.1/1.4.2
                        if (caliChl.Box.SupportNegVoltCali == true)
                        {
                            if (caliPeriod.GetAdjustSegm(_configCali, caliChl.Box, 0, 51, ref listCaliSegmParamValue))
                            {
                                AddlistManualEquipAdjustData(caliChl, 1, 51, ref listCaliSegmParamValue, ref listManualEquipAdjustData);
                            }
                            if (caliPeriod.GetAdjustSegm(_configCali, caliChl.Box, 0, 52, ref listCaliSegmParamValue))
                            {
                                AddlistManualEquipAdjustData(caliChl, 1, 52, ref listCaliSegmParamValue, ref listManualEquipAdjustData);
                            }
                        }
                        // CCRangeHigh keys are zero-based range indexes, while
                        // listEquipAdjustNeedCaliRange holds one-based numbers. For example, key 2
                        // is kept only if the config contains 3, and then it is added with RangeID
                        // 3.
                        foreach (var item in caliChl.Box.CCRangeHigh)
                        {
                            int index = item.Key;
                            if (_configCali.listEquipAdjustNeedCaliRange.Contains(index + 1) == false)
                            {
                                continue;
                            }
                            //CCLayer1.n.2.1高档电流校准点
                            if (caliPeriod.GetAdjustSegm(_configCali, caliChl.Box, index, 18, ref listCaliSegmParamValue))
                            {
                                AddlistManualEquipAdjustData(caliChl, index + 1, 18, ref listCaliSegmParamValue, ref listManualEquipAdjustData);
                            }
                            //CCLayer1.n.2.2高档电流校准点                    
                            if (caliPeriod.GetAdjustSegm(_configCali, caliChl.Box, index, 20, ref listCaliSegmParamValue))
                            {
                                AddlistManualEquipAdjustData(caliChl, index + 1, 20, ref listCaliSegmParamValue, ref listManualEquipAdjustData);
                            }
                        }
                    }
                    else
                    {
                        /////试验箱版本  正向充电校准酸性处理
                        if (caliPeriod.GetAdjustSegm(_configCali, caliChl.Box, 0, 17, ref listCaliSegmParamValue))
                        {
                            // In reverse-calibration mode, segments are looked up with type codes
                            // 17 and 19, but the rows are built with type codes 49 and 50. High
                            // ranges and negative voltage are not added in this mode.
                            AddlistManualEquipAdjustData(caliChl, 1, 49, ref listCaliSegmParamValue, ref listManualEquipAdjustData);
                        }
                        if (caliPeriod.GetAdjustSegm(_configCali, caliChl.Box, 0, 19, ref listCaliSegmParamValue))
                        {
                            AddlistManualEquipAdjustData(caliChl, 1, 50, ref listCaliSegmParamValue, ref listManualEquipAdjustData);
                        }
                    }
                }
                else if (caliChl.Box.boxType == CailEnum.BoxType.CV)
                {
                    // CV boxes get a single low-range set of rows; box types other than CC and CV
                    // get an empty list, which is still cached.
                    if (caliPeriod.GetAdjustSegm(_configCali, caliChl.Box, 0, 33, ref listCaliSegmParamValue))
                    {
                        AddlistManualEquipAdjustData(caliChl, 1, 33, ref listCaliSegmParamValue, ref listManualEquipAdjustData);
                    }
                }
                // The indexer assignment adds or overwrites, so a rebuild after a cache clear
                // replaces the entry without a duplicate-key error.
                _dicLsitManualEquipAdjustData[caliChl.ToString()] = listManualEquipAdjustData;
                return listManualEquipAdjustData;
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd GetChlAdjustData Exception:" + ex.ToString());
                // Callers such as SwitchChl read Count on this result, so a null here makes them
                // throw into their own catch block.
                return null;
            }
        }

        /// <summary>
        /// Appends one grid row per segment. RangeID and SegmID arrive one-based and are stored
        /// zero-based, e.g. RangeID 1 and SegmID 3 become range index 0 and segment index 2.
        /// </summary>
        private void AddlistManualEquipAdjustData(CaliChannel caliChl,int RangeID,byte byCaliType, ref List<CaliSegmParamValue> listCaliSegmParamValue, ref List<ManualEquipAdjustData> listManualEquipAdjustData)
        {
            foreach (var item in listCaliSegmParamValue)
            {
                ManualEquipAdjustData data = new ManualEquipAdjustData();
                // The low point uses the segment's Low set value as the first point, and the high
                // point uses its High value as the second point.
                data.lowCaliDate = CaliCallMethod.GetInitCaliDate(caliChl, null, null, RangeID - 1, item.SegmID - 1, byCaliType, CailEnum.PointLoc.First, item.Low);
                data.highCaliDate = CaliCallMethod.GetInitCaliDate(caliChl, null, null, RangeID - 1, item.SegmID - 1, byCaliType, CailEnum.PointLoc.Second, item.High);
                // The high point also keeps the low set value, so the second-point data carries
                // both set values of its segment.
                data.highCaliDate.SetValue_Low = item.Low;
                listManualEquipAdjustData.Add(data);
            }
        }

        /// <summary>
        /// Virtual-mode handler: cell values are never stored in the grid; each time a cell is
        /// painted, its value is pulled from the selected channel's cached rows.
        /// </summary>
        private void dataGridViewEquipAdjust_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Header cells have negative indexes, and a stale row index can exceed the list
                // after a channel switch; both cases are ignored.
                if (e.RowIndex < 0 || e.ColumnIndex < 0)
                {
                    return;
                }
                if (_selectCaliChl == null)
                {
                    return;
                }
                List<ManualEquipAdjustData> listAdjustData = GetChlAdjustData(_selectCaliChl);
                if (e.RowIndex >= listAdjustData.Count)
                {
                    return;
                }
                DataGridViewCell cell = dataGridViewEquipAdjust.Rows[e.RowIndex].Cells[e.ColumnIndex];
                string strTooltips = "";
                Color foreColor = dataGridViewEquipAdjust.ForeColor;
                Color selectForeColor = Color.Black;
                // Only the after-adjustment K/B columns and the message column are colored, and
                // only once the row has a manual result: red tones for an error and green tones
                // for success. All other cells get the default colors back.
                if (e.ColumnIndex == colafterDA_K.Index || e.ColumnIndex == colafterDA_B.Index 
                    || e.ColumnIndex == colafterAD_K.Index || e.ColumnIndex == colafterAD_B.Index
                    || e.ColumnIndex == colkong.Index)
                {
                    if (listAdjustData[e.RowIndex].lowCaliDate.bHasManual == true)
                    {
                        if (listAdjustData[e.RowIndex].lowCaliDate.bError == true)
                        {
                            strTooltips = listAdjustData[e.RowIndex].lowCaliDate.strErr;
                            foreColor = Color.FromArgb(255, 126, 118);
                            selectForeColor = Color.Coral;
                        }
                        else
                        {
                            foreColor = Color.Green;
                            selectForeColor = Color.LightGreen;
                        }
                    }
                }
                cell.ToolTipText = strTooltips;
                cell.Style.ForeColor = foreColor;
                cell.Style.SelectionForeColor = selectForeColor;

                // The icon column shows the pointer for the selected row first, then err or ok for
                // rows with a manual result, and the kong image otherwise. Its background color
                // follows the row's calibration type.
                if (e.ColumnIndex == colIcon.Index)
                {
                    if (e.RowIndex == _nSelectRowIndex)
                    {
                        e.Value = imageList1.Images["PointToThe"];
                    }
                    else if (listAdjustData[e.RowIndex].lowCaliDate.bHasManual == true)
                    {
                        if (listAdjustData[e.RowIndex].lowCaliDate.bError == true)
                        {
                            e.Value = imageList1.Images["err"];
                        }
                        else
                        {
                            e.Value = imageList1.Images["ok"];
                        }
                    }
                    else
                    {
                        e.Value = imageList1.Images["kong"];
                    }
                    cell.Style.BackColor = CaliCallMethod.GetCaliTypeBackgroundColor(listAdjustData[e.RowIndex].lowCaliDate.RowType);
                }
                else if (e.ColumnIndex == colRangeVal.Index)
                {
                    e.Value = listAdjustData[e.RowIndex].lowCaliDate.nRangeVal;
                }
                else if (e.ColumnIndex == colType.Index)
                {
                    e.Value = CaliType.Text(listAdjustData[e.RowIndex].lowCaliDate.RowType);
                }
                else if (e.ColumnIndex == colSegmID.Index)
                {
                    // The stored zero-based segment index is shown one-based again, matching the
                    // SegmID read from configuration.
                    e.Value = listAdjustData[e.RowIndex].lowCaliDate.segIndex + 1;
                }
                else if (e.ColumnIndex == colDA_K.Index)
                {
                    Common.Cail.Calculate.KBValue kbValue = GetKBValue(listAdjustData[e.RowIndex]);
                    // K values are cast to uint before hex formatting, so a negative value shows
                    // as eight hex digits, e.g. -1 becomes "FFFFFFFF". A missing KB value shows as
                    // an empty string.
                    e.Value = kbValue == null ? "" : ((uint)kbValue.lDA_K_Save).ToString("X8");
                }
                else if (e.ColumnIndex == colDA_B.Index)
                {
                    Common.Cail.Calculate.KBValue kbValue = GetKBValue(listAdjustData[e.RowIndex]);
                    e.Value = kbValue == null ? "" : kbValue.lDA_B_Save.ToString("X8");
                }
                else if (e.ColumnIndex == colAD_K.Index)
                {
                    Common.Cail.Calculate.KBValue kbValue = GetKBValue(listAdjustData[e.RowIndex]);
                    e.Value = kbValue == null ? "" : ((uint)kbValue.lAD_K_Save).ToString("X8");
                }
                else if (e.ColumnIndex == colAD_B.Index)
                {
                    Common.Cail.Calculate.KBValue kbValue = GetKBValue(listAdjustData[e.RowIndex]);
                    e.Value = kbValue == null ? "" : kbValue.lAD_B_Save.ToString("X8");
                }
                else if (e.ColumnIndex == colafterDA_K.Index)
                {
                    Common.Cail.Calculate.KBValue kbValue = GetKBValue(listAdjustData[e.RowIndex]);
                    e.Value = kbValue == null ? "" : ((uint)kbValue.lDA_K).ToString("X8");
                }
                else if (e.ColumnIndex == colafterDA_B.Index)
                {
                    Common.Cail.Calculate.KBValue kbValue = GetKBValue(listAdjustData[e.RowIndex]);
                    e.Value = kbValue == null ? "" : kbValue.lDA_B.ToString("X8");
                }
                else if (e.ColumnIndex == colafterAD_K.Index)
                {
                    Common.Cail.Calculate.KBValue kbValue = GetKBValue(listAdjustData[e.RowIndex]);
                    e.Value = kbValue == null ? "" : ((uint)kbValue.lAD_K).ToString("X8");
                }
                else if (e.ColumnIndex == colafterAD_B.Index)
                {
                    Common.Cail.Calculate.KBValue kbValue = GetKBValue(listAdjustData[e.RowIndex]);
                    e.Value = kbValue == null ? "" : kbValue.lAD_B.ToString("X8");
                }
                else if (e.ColumnIndex == colLow.Index)
                {
                    // Set values are converted for display by calibration type and shown with four
                    // decimals, e.g. 2 becomes "2.0000".
                    e.Value = CaliType.byCaliTypeDisplayValue(listAdjustData[e.RowIndex].lowCaliDate.byCaliType, listAdjustData[e.RowIndex].lowCaliDate.SetValue).ToString("f4");
                }
                else if (e.ColumnIndex == colHigh.Index)
                {
                    e.Value = CaliType.byCaliTypeDisplayValue(listAdjustData[e.RowIndex].highCaliDate.byCaliType, listAdjustData[e.RowIndex].highCaliDate.SetValue).ToString("f4");
                }
                else if (e.ColumnIndex == colZeroPointInfo.Index)
                {
                    Common.Cail.Calculate.ZeroPointValue zeroPointValue = GetZeroPointValue(listAdjustData[e.RowIndex]);
                    // The saved zero-point value is shown in its default ToString form, or empty
                    // when no zero-point value exists for the row.
                    e.Value = zeroPointValue == null ? "" : zeroPointValue.ZeroPointVal_save.ToString();
                }
                else if (e.ColumnIndex == colkong.Index)
                {
                    // The message column shows the row's error text, which is non-empty only for a
                    // manual result that failed.
                    e.Value = strTooltips;
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd dataGridViewEquipAdjust_CellValueNeeded Exception:" + ex.ToString());
            }
        }

        private Common.Cail.Calculate.KBValue GetKBValue(ManualEquipAdjustData adjustData)
        {
            // The KB value is read for the currently selected channel, using the row's type, range
            // and segment indexes, so rows must belong to _selectCaliChl.
            Common.Cail.Calculate.KBValue KBValue = CaliCallMethod.GetKBValue(_selectCaliChl, adjustData.lowCaliDate.byCaliType, adjustData.lowCaliDate.nRangeIndex, adjustData.lowCaliDate.segIndex);
            return KBValue;
        }
        /// <summary>
        /// For each row, requests every step AD type of its calibration type from the box. Each
        /// failed read is logged as a tip naming the box, step, range and segment, and the loop
        /// goes on.
        /// </summary>
        private void ReadKBValue(List<ManualEquipAdjustData> listAdjustData, CaliChannel caliChl)
        {
            foreach (var item in listAdjustData)
            {
                foreach (var steptype in GetListStepADType(item.lowCaliDate.RowType))
                {
                    // Segment and range indexes are cast to byte for the box request.
                    if (_caliFunction.GetBoxCaliDatKBa(caliChl.Box, caliChl.ChlID, steptype, (byte)item.lowCaliDate.segIndex, (byte)item.lowCaliDate.nRangeIndex) == false)
                    {
                        _logInfo.SendTip(Leaver.Keys, string.Format(ResourceN.GetCaliDataStepN, caliChl.Box.ToString(), CailEnum.Text(steptype), item.lowCaliDate.nRangeIndex, item.lowCaliDate.segIndex));
                    }
                }
            }
        }
        /// <summary>
        /// Maps a calibration step type to the DA/AD step types that are read back. Most types give
        /// a DA and an AD entry, and types not listed give an empty list.
        /// </summary>
        public List<CailEnum.StepADType> GetListStepADType(CaliType.eStepType type)
        {
            List<CailEnum.StepADType> listStepADType = new List<CailEnum.StepADType>();
            switch (type)
            {
                case CaliType.eStepType.CC1:
                    listStepADType.Add(CailEnum.StepADType.CC1_DA);
                    listStepADType.Add(CailEnum.StepADType.CC1_AD);
                    break;
                case CaliType.eStepType.CC2:
                    listStepADType.Add(CailEnum.StepADType.CC2_DA);
                    listStepADType.Add(CailEnum.StepADType.CC2_AD);
                    break;
                case CaliType.eStepType.RCC1:
                    listStepADType.Add(CailEnum.StepADType.RCC1_DA);
                    listStepADType.Add(CailEnum.StepADType.RCC1_AD);
                    break;
                case CaliType.eStepType.CV1:
                    listStepADType.Add(CailEnum.StepADType.CV1_DA);
                    listStepADType.Add(CailEnum.StepADType.CV1_AD);
                    break;
                case CaliType.eStepType.CV2:
                    listStepADType.Add(CailEnum.StepADType.CV2_DA);
                    listStepADType.Add(CailEnum.StepADType.CV2_AD);
                    break;
                case CaliType.eStepType.RCV1:
                    listStepADType.Add(CailEnum.StepADType.RCV1_DA);
                    listStepADType.Add(CailEnum.StepADType.RCV1_AD);
                    break;
                case CaliType.eStepType.CCL:
                    listStepADType.Add(CailEnum.StepADType.CCL_DA);
                    listStepADType.Add(CailEnum.StepADType.CCL_AD);
                    break;
                case CaliType.eStepType.NegCV:
                    listStepADType.Add(CailEnum.StepADType.NegCV_DA);
                    listStepADType.Add(CailEnum.StepADType.NegCV_AD);
                    break;
                // CVL yields a single entry, CV2_DA, and no AD step.
                case CaliType.eStepType.CVL:
                    listStepADType.Add(CailEnum.StepADType.CV2_DA);
                    break;
            }
            return listStepADType;
        }

        /// <summary>
        /// The first- and second-point radio buttons are kept mutually exclusive by hand on mouse
        /// click, each handler checking one button and clearing the other.
        /// </summary>
        private void rbSecondPointSet_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                rbFirstPointSet.Checked = false;
                rbSecondPointSet.Checked = true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd rbSecondPointSet_MouseClick Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// Mirror of the second-point handler: the first point is selected and the second cleared.
        /// </summary>
        private void rbFirstPointSet_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                rbFirstPointSet.Checked = true;
                rbSecondPointSet.Checked = false;
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd rbFirstPointSet_MouseClick Exception:" + ex.ToString());
            }
        }
    }
}
