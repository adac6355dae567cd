/*
 * Handles asset scanning and calibration-task registration for the manual calibration window.
 * Scans typed into the meter asset grid are checked in CellValidating, which looks up external
 * shunts with an HTTP GET, fills the row and keeps listOutsideShuntAsset current; CellEndEdit then
 * writes the asset number into the cell, and TextBox_KeyUp clears input that arrives too long
 * after _dt. checkAssetInfo later checks the grid, parses each shunt's range from SpecVal and maps
 * every lower-unit current range to the smallest shunt that covers it in _dicShuntAndRange.
 * GetCaliTaskID_Upload sends that mapping with box and channel data to request task IDs, logging
 * in again through GetCaliTaskID_login when the token is rejected. The token and timing values are
 * stored in INI files in the config directory.
 */
using Network;
using Newtonsoft.Json;
using NWControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Common;
using Common.Cail;
using TorvaNex;
using Common.Resource;
using Common.Unit;
using Common.Cali;

using SystemUnit = Common.SystemUnit;
using RestSharp;
using Common.Log;
using NwCaliEx;
using Common.Cail.Calculate;
using NwCaliEx.BLL;
using System.Net;
using System.Drawing;


namespace TorvaNex.TaskPage
{
    /// <summary>
    /// 实现校准数据上传窗体
    /// </summary>
    public partial class Manual_EquipAdjustWnd : NwFormNone
    {
        /// <summary>
        /// Runs before the grid commits an edit; setting e.Cancel keeps the user in the cell until
        /// a valid scan is given. Read-only cells are never checked.
        /// </summary>
        private void dataGridViewMeterAssetInfo_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (this.dataGridViewMeterAssetInfo.Rows[e.RowIndex].Cells[e.ColumnIndex].ReadOnly)
                    return;

                // Blank input is committed without any lookup, so a cell can be emptied.
                if (!string.IsNullOrWhiteSpace(e.FormattedValue.ToString()))
                {
                    // Only the text before the first '&' is searched for the key. For example,
                    // "x?AssetId=123&y=1" gives strList[0] "x?AssetId=123", and the id becomes
                    // "123".
                    string[] strList = e.FormattedValue.ToString().Split('&');
                    int index = strList[0].IndexOf("AssetId=");
                    //Mes系统的编码货旧版本编码
                    if (index == -1)
                    {
                        //旧系统的分流器
                        if (strList[0].Substring(0, 1) == "G" && strList[0].Length == 11)
                        {
                            return;
                        }
                        else
                        {
                            e.Cancel = true;
                            frmMessageBox.Show(Resource.AutoWndTip6, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    // 8 is the length of "AssetId=", so the substring starts right after the key.
                    string strShuntAssetId = strList[0].Substring(index + 8);

                    AssetsDetailModel ShuntAssetInfo;
                    // On failure the lookup has already shown its own error box, so this branch
                    // only cancels the edit.
                    if (GetShuntAssetByMes_Upload(strShuntAssetId, out ShuntAssetInfo))
                    {
                        string strShuntAsset = ShuntAssetInfo.AssetsNo; //快检外接分流器
                        // CellEndEdit copies tb.Text into the cell, so the cell ends up holding
                        // the asset number rather than the raw scan text.
                        tb.Text = strShuntAsset;  //给KeyUp事件处理，辨别是否是扫描枪扫描

                        // Duplicates are checked only against other rows whose cell is editable
                        // and whose asset code is set. Read-only rows and the row being edited are
                        // skipped.
                        foreach (DataGridViewRow item in dataGridViewMeterAssetInfo.Rows)
                        {
                            if (item.Index != e.RowIndex && item.Cells[e.ColumnIndex].ReadOnly == false && item.Cells["dgvMeterColAssetCode"].Value != null)
                            {
                                if (item.Cells["dgvMeterColAssetCode"].Value.ToString() == strShuntAsset)
                                {
                                    e.Cancel = true;
                                    frmMessageBox.Show(Resource.OutsideShuntAssetDupliate, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                        }

                        // All of these row columns come from the lookup result.
                        // dgvMeterColEffective holds the CalibrationStatus bool, and
                        // checkAssetInfo later reads it back as the string "False".
                        this.dataGridViewMeterAssetInfo.Rows[e.RowIndex].Cells["dgvMeterColAssetType"].Value = Resource.ExternalShunts;
                        this.dataGridViewMeterAssetInfo.Rows[e.RowIndex].Cells["dgvMeterColRangeType"].Value = ShuntAssetInfo.SpecNo;
                        this.dataGridViewMeterAssetInfo.Rows[e.RowIndex].Cells["dgvMeterColEffective"].Value = ShuntAssetInfo.CalibrationStatus;
                        this.dataGridViewMeterAssetInfo.Rows[e.RowIndex].Cells["dgvMeterColValidDate"].Value = ShuntAssetInfo.ValidityPeriod;
                        this.dataGridViewMeterAssetInfo.Rows[e.RowIndex].Cells["dgvMeterColAssetName"].Value = ShuntAssetInfo.AssetName;
                        this.dataGridViewMeterAssetInfo.Rows[e.RowIndex].Cells["dgvMeterColSN"].Value = ShuntAssetInfo.SN;
                        this.dataGridViewMeterAssetInfo.Rows[e.RowIndex].Cells["dgvMeterColRange"].Value = ShuntAssetInfo.SpecVal;
                        // The shunt this scan replaces in its row is no longer in use.
                        object replaced = this.dataGridViewMeterAssetInfo.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                        // replaced is the asset number CellEndEdit wrote on the last scan. An
                        // empty cell gives null, which matches no entry, because entries are added
                        // only after a lookup with a non-blank AssetsNo.
                        listOutsideShuntAsset.RemoveAll(f => f.AssetsNo == replaced?.ToString());
                        listOutsideShuntAsset.Add(ShuntAssetInfo);

                        // An uncalibrated shunt is still accepted here but shown in red.
                        // checkAssetInfo is what later blocks it through the Effective column.
                        if (!ShuntAssetInfo.CalibrationStatus)
                        {
                            this.dataGridViewMeterAssetInfo.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            System.Drawing.Color fontClr = NWControl.SkinControl.GetInstance().fontColor;
                            this.dataGridViewMeterAssetInfo.Rows[e.RowIndex].DefaultCellStyle.ForeColor = fontClr;
                        }
                        this.dataGridViewMeterAssetInfo.Invalidate();
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions are only logged. e.Cancel stays false, so the edit is committed.
                LogNC.LogErr(ex.ToString());
            }
            
            
        }


        /// <summary>
        /// The cell keeps the editing box's text, which CellValidating set to the asset number, rather
        /// than the scanned text the grid committed.
        /// </summary>
        private void dataGridViewMeterAssetInfo_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // tb is null until an editing box has been captured; without this check the handler
            // would throw.
            if (tb != null)
                this.dataGridViewMeterAssetInfo.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = tb.Text;
        }

        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Input counts as typed by hand when more than 100 ms have passed since _dt. The error
            // is shown and the editing box is cleared.
            if ((DateTime.Now.Subtract(_dt)).TotalMilliseconds > 100)
            {
                frmMessageBox.Show(Resource.forbidManualInput, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                tb.Text = "";
            }
        }

        /// <summary>
        /// Returns true only when the service reports success and the returned AssetsNo is not
        /// blank. Every failure path shows its own message box, so callers only need to react to
        /// false.
        /// </summary>
        private bool GetShuntAssetByMes_Upload(string ShuntAssetId, out AssetsDetailModel ShuntAssetInfo)
        {
            ShuntAssetInfo = new AssetsDetailModel();
            try
            {

                string url = Common.Helper.WebUrl.Of("https://assets-api.example/v3.49.1/AssetsErp/GetAssetsDetail");
                // A fresh token is generated for each request and sent in the EncryToken header.
                // The log line masks it.
                string tokenDate = Common.Cali.Encryption.GenerateToken();
                uint type = 1; //type 1为扫描枪，2代表扫描固定二维码(系统中没有，只是为了方便测试)
                LogNC.LogHit($"从BI系统获取分流器资产信息接口:{url}上传参数:EncryToken:***,type:{type},value:{ShuntAssetId}");

                // For id "123" the query becomes "type=1&value=123", which is appended to the URL
                // after '?'.
                string strMore = $"type={type}" + "&" + $"value={ShuntAssetId}";

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url + "?" + strMore);

                request.Method = "GET";
                request.Headers["EncryToken"] = tokenDate;

                //接收返回的消息
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                string content = sr.ReadToEnd();
                response.Close();
                var CaliShuntInfo = JsonConvert.DeserializeObject<GetAssetsByMesReq>(content);
                // Deserialization gives null when the body is empty or the literal null. That case
                // is reported with the HTTP status code.
                if (CaliShuntInfo != null)
                {
                    if (CaliShuntInfo.Success)
                    {
                        LogNC.LogHit($"分流器资产信息:{content}");
                        AssetsDetailModel data = CaliShuntInfo.Data;
                        ShuntAssetInfo = data;
                        if (!string.IsNullOrWhiteSpace(data.AssetsNo))
                        {
                            ShuntAssetInfo = data;
                            LogNC.LogHit($"分流器资产编号为:{data.AssetsNo}");
                            return true;
                        }
                        else
                        {
                            string message = $"分流器资产编号为:null";
                            LogNC.LogErr(message);
                            frmMessageBox.Show(message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    else
                    {
                        string message = string.Format(ResourceN.AutoWndFormatTip11, CaliShuntInfo.ErrorCode, CaliShuntInfo.ErrorMessage, url);
                        LogNC.LogErr(message);
                        frmMessageBox.Show(message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string message = string.Format(ResourceN.AutoWndFormatTip12, response.StatusCode, url);
                    LogNC.LogErr(message);
                    frmMessageBox.Show(message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The full exception text is both logged and shown to the user.
                LogNC.LogErr(ex.ToString());
                frmMessageBox.Show(ex.ToString(), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// 资产检查
        /// </summary>
        /// <returns></returns>
        private bool checkAssetInfo()
        {
            // Returns false after the first failed rule, with a message box for each. When it
            // returns true, _dicShuntAndRange and _listOutsideShuntAsset have been rebuilt for
            // GetCaliTaskID_Upload.
            try
            {
                // Each CCRangeHigh value is converted with SystemUnit.ToDisplayValue for BTUnit_A.
                // These values are then compared directly with the shunt ranges below and logged
                // as mA.
                Dictionary<int, double> dicCCRange = _selectCaliChl.Box.CCRangeHigh;
                List<double> ListCurrRange = dicCCRange.Select(p => SystemUnit.ToDisplayValue(p.Value, UnitIndex.BTUnit_A)).ToList();


                // Row 0 must be marked effective and must carry an asset code. A null Effective
                // cell fails the same way as "False".
                if (this.dataGridViewMeterAssetInfo.Rows[0].Cells["dgvMeterColEffective"].Value == null || this.dataGridViewMeterAssetInfo.Rows[0].Cells["dgvMeterColEffective"].Value.ToString() == "False")
                {
                    frmMessageBox.Show(Resource.AutoWndTip1, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (this.dataGridViewMeterAssetInfo.Rows[0].Cells["dgvMeterColAssetCode"].Value == null)
                {
                    frmMessageBox.Show(Resource.AutoWndTip2, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }                
                foreach (DataGridViewRow item in dataGridViewMeterAssetInfo.Rows)
                {
                    // Every row except the last must be effective. The last row is never checked.
                    if (item.Index < dataGridViewMeterAssetInfo.RowCount - 1)
                    {
                        if (item.Cells["dgvMeterColEffective"].Value == null || item.Cells["dgvMeterColEffective"].Value.ToString() == "False")
                        {
                            frmMessageBox.Show(Resource.AutoWndTip5, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }

                Dictionary<string, double> dicShuntCurrRange = new Dictionary<string, double>();
                // The map is cleared on every call, so a repeated check never keeps shunts that
                // were removed from the grid. KeyValuePairs is used only for the log text further
                // down.
                _dicShuntAndRange.Clear();
                Dictionary<double, string> KeyValuePairs = new Dictionary<double, string>();
                if (listOutsideShuntAsset.Count != 0)
                {
                    dicShuntCurrRange.Clear();
                    _listOutsideShuntAsset.Clear();

                    foreach (AssetsDetailModel item in listOutsideShuntAsset)
                    {
                        if (!string.IsNullOrWhiteSpace(item.SpecVal))
                        {
                            // The range is the text between the first full-width or ASCII '(' and
                            // the first 'A', times 1000. For example, "(300A)" gives "300", which
                            // becomes 300000. A shunt whose SpecVal lacks either mark gets no
                            // range and cannot be chosen.
                            int index = item.SpecVal.IndexOf('（');
                            if (index == -1)
                            {
                                index = item.SpecVal.IndexOf('(');
                            }
                            int index1 = item.SpecVal.IndexOf('A');
                            if (index != -1 && index1 != -1)
                            {
                                double range = Convert.ToDouble(item.SpecVal.Substring(index + 1, index1 - index - 1)) * 1000;
                                // The indexer is used, so a repeated AssetsNo overwrites its range
                                // instead of throwing.
                                dicShuntCurrRange[item.AssetsNo] = range;
                                if (!_listOutsideShuntAsset.Contains(item.AssetsNo))
                                {
                                    _listOutsideShuntAsset.Add(item.AssetsNo);
                                }
                            }
                        }
                    }



                }

                // For each range, the shunt picked is the one with the smallest range not below
                // it. With shunts S1=100000 and S2=500000, the range 80000 maps to S1, 300000 maps
                // to S2, and 600000 has no match and aborts.
                for (int i = 0; i < ListCurrRange.Count(); i++)
                {
                    // lstTemp becomes the shunt's range list only the first time that shunt is
                    // chosen; later ranges are appended to the existing list.
                    List<double> lstTemp = new List<double>();
                    lstTemp.Add(ListCurrRange[i]);
                    var res = dicShuntCurrRange.Where(f => f.Value >= ListCurrRange[i]).OrderBy(f => f.Value);
                    if (res.Count() > 0)
                    {
                        string strMinShunt = res.ToList()[0].Key;
                        KeyValuePairs[ListCurrRange[i]] = strMinShunt;

                        if (!_dicShuntAndRange.ContainsKey(strMinShunt))
                        {
                            _dicShuntAndRange.Add(strMinShunt, lstTemp);
                        }
                        else
                        {
                            _dicShuntAndRange[strMinShunt].Add(ListCurrRange[i]);
                        }
                    }
                    else
                    {
                        // A range that no shunt covers stops the check before any network call is
                        // made.
                        string message = string.Format(Resource1.AutoWndTipFormat19, ListCurrRange[i]);
                        _logInfo.SendTip(Leaver.System, message);
                        frmMessageBox.Show(message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                // The upload list holds the multimeter assets followed by every scanned shunt,
                // including shunts whose range could not be parsed. A false result from
                // GetAssetInfoURLByMes aborts the check.
                List<string> listUploadAssetCode = new List<string>();
                listUploadAssetCode.AddRange(listMultiAsset);
                if (listOutsideShuntAsset.Count != 0)
                {

                    foreach (var item in listOutsideShuntAsset)
                    {
                        listUploadAssetCode.Add(item.AssetsNo);
                    }
                }
                if (!GetAssetInfoURLByMes(listUploadAssetCode))
                    return false;

                string strInfo = "下位机量程与分流器映射关系为:\n";
                foreach (var item in KeyValuePairs)
                {
                    strInfo += $"下位机量程:{item.Key}mA=>分流器:{item.Value}\n";
                }
                LogNC.LogWarning(strInfo);

                //以下是检查ResisMeterInfo配置是否正确
                List<ResisMeterInfo> lstBTMeterInfo = _configCali.listResisMeterInfo.Where(f => f.bResisMeter == true).ToList();
                // At least one ResisMeterInfo in the config must have bResisMeter enabled.
                if (lstBTMeterInfo.Count < 1)
                {
                    _logInfo.SendTip(Leaver.System, Resource.NoSelectMultTechIndic);
                    frmMessageBox.Show(Resource.NoSelectMultTechIndic, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                Dictionary<int, ResisDevInfo> dicResisDevInfo = new Dictionary<int, ResisDevInfo>();
                Dictionary<int, ResisCalInfo> dicResisCalInfo = new Dictionary<int, ResisCalInfo>();

                for (int i = 0; i < ListCurrRange.Count(); i++) // ListCurrRange是一个下位机量程
                {
                    var findResisRangeInfo = _dicResisRangeInfo.Where(f => f.Key >= ListCurrRange[i]).OrderBy(f => f.Key); // 查询上位机配置中不小于下位机量程的量程，并按从小到大排序
                    if (findResisRangeInfo.Count() > 0)
                    {
                        ResisMeterInfo findResisMeterInfo = findResisRangeInfo.ToList()[0].Value; //取出满足条件的最小量程对应的ResisMeterInfo
                        dicResisDevInfo[i] = findResisMeterInfo.resisDevInfo;
                        // The first calibration entry is used. An empty lCalInfo throws, and the
                        // catch below reports it and returns false.
                        dicResisCalInfo[i] = findResisMeterInfo.resisDevInfo.lCalInfo[0];
                    }
                    else
                    {
                        // A lower-unit range above every configured resistance range fails the
                        // check.
                        string message = string.Format(Resource1.AutoWndTipFormat20, ListCurrRange[i]);
                        _logInfo.SendTip(Leaver.System, message);
                        frmMessageBox.Show(message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd checkAssetInfo Exception:" + ex.ToString());
                frmMessageBox.Show(ex.Message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// 登录ERP获取Token
        /// </summary>
        /// <returns></returns>
        private bool GetCaliTaskID_login()
        {
            // On success, the new token is written to GetCaliTaskID.ini, which is where
            // GetCaliTaskID_Upload reads its X-Token header from.
            try
            {
                // Each login attempt lowers this counter. GetCaliTaskID_Upload logs in again only
                // while the counter is non-zero, which limits how often it retries.
                _calltokentimes_GetTaskID--;
                // Credentials come from GetCaliTaskID.ini. Missing keys are sent as empty strings.
                SelronixLoginType selronixLoginType = new SelronixLoginType
                {
                    account = ReadIni_GetCaliTaskID("account", ""),
                    password = ReadIni_GetCaliTaskID("password", ""),
                    appKey = "YOUR_APP_KEY"
                };
                string strPostData = JsonConvert.SerializeObject(selronixLoginType);

                string url = Common.Helper.WebUrl.Of("https://gateway.example/api/Check/Login");
                LogNC.LogHit($"ERP登录接口:{url}");
                var client = new RestClient(url);
                // The login request uses a Timeout of -1, while the task request below uses 3000
                // ms.
                client.Timeout = -1;
                var request = new RestRequest(Method.POST);
                request.AddHeader("Content-Type", "application/json");
                request.AddParameter("application/json", strPostData, ParameterType.RequestBody);
                IRestResponse response = client.Execute(request);

                //3、接收返回的消息
                NsaapResponeType respone = JsonConvert.DeserializeObject<NsaapResponeType>(response.Content);
                if (respone != null)
                {
                    // code is parsed as an int, so a missing or non-numeric code throws into the
                    // catch block.
                    if (int.Parse(respone.code) == 200)
                    {
                        LogNC.LogHit($"ERP" + Resource.login + Resource.success + "," + Resource.ReturnMessage + $":{respone.message}");
                        // StartTime records when this token was obtained.
                        _ERPToken = respone.token;
                        this.WriteIni_GetCaliTaskID("Token", respone.token);
                        this.WriteIni_GetCaliTaskID("StartTime", DateTime.Now.ToString());
                        return true;
                    }
                    else
                    {
                        string str = $"ERP" + Resource.login + Resource.failed + "," + Resource.ReturnMessage + $":{respone.message}";
                        _logInfo.SendTip(Leaver.System, str);
                        return false;
                    }
                }
                else
                {
                    // A response body that deserializes to null is reported with the HTTP status.
                    string str = string.Format(Resource1.erpLoginFail, response.StatusCode);
                    _logInfo.SendTip(Leaver.System, str);
                    return false;
                }

            }
            catch (Exception ex)
            {
                // Failures here are only sent as tips. The caller shows the message box.
                _logInfo.SendTip(Leaver.System, ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 上传校准信息
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        private bool GetCaliTaskID_Upload(CailBox box)
        {
            // Builds one task request for the box and posts it. On success, box.dicCaliTaskID
            // holds the task ID and one subtask ID per logical channel.
            try
            {
                List<GetCaliTaskIDUpload> lstDataUpload = new List<GetCaliTaskIDUpload>();
                //上传主函数部分
                GetCaliTaskIDUpload GetCaliTaskIDInfo = new GetCaliTaskIDUpload();

                // Both values come from CaliAssetCode.ini. multimeter_online_time is taken from
                // MutiConnTime and is 0 when that value is blank; a non-numeric value throws.
                string mumtimer = this.ReadIni_AssetCode("ToolConnTime", "");
                string mutitimer = this.ReadIni_AssetCode("MutiConnTime", "");
                long timer = 0;
                if (!string.IsNullOrWhiteSpace(mumtimer))
                {
                    long.Parse(mumtimer);
                }
                if (!string.IsNullOrWhiteSpace(mutitimer))
                {
                    timer = long.Parse(mutitimer);
                }
                GetCaliTaskIDInfo.multimeter_online_time = timer;
                GetCaliTaskIDInfo.production_code = box.SerialNumber;
                // A box without a serial number cannot be registered, so the upload stops before
                // any request is built.
                if (string.IsNullOrWhiteSpace(GetCaliTaskIDInfo.production_code))
                {
                    string message = string.Format(Resource2.AutoWndTipFormat6, box.DevID, box.xwjID);
                    LogNC.LogErr(message);
                    frmMessageBox.Show(message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                GetCaliTaskIDInfo.task_type = 2;
                GetCaliTaskIDInfo.computer_name = Dns.GetHostName();
                GetCaliTaskIDInfo.calibration_ver = _configCali.BtsTitleName;

                var lstcalipoints = new List<CaliPointDetail>();
                // GetCaliPoints_CaliAccu fills lstcalipoints and returns the point count, which is
                // narrowed to short.
                int calipoints = CaliRTData_Upload.GetCaliPoints_CaliAccu(box, _configCali, ref lstcalipoints);
                GetCaliTaskIDInfo.cali_point_set = (short)calipoints;
                GetCaliTaskIDInfo.cali_point_detail = lstcalipoints;
                // business_model is 2 in quality mode and 1 otherwise.
                GetCaliTaskIDInfo.business_model = _isQuality ? 2 : 1;
                List<CalitaskUpload_info> infos = new List<CalitaskUpload_info>();
                int LogicChannelNum = box.LogicChannelNum;
                // Adds one work entry per logical channel, with chl_id counted from 1. Every
                // channel gets the same kits: multimeter assets first, then the shunts from
                // _dicShuntAndRange. That map comes from checkAssetInfo, so that check has to run
                // first.
                for (int i = 1; i <= LogicChannelNum; i++)
                {
                    CalitaskUpload_info info = new CalitaskUpload_info();
                    info.mid_guid = box.dev.ZwjGuid;
                    info.mid_ver = box.dev.ZwjVer;
                    // The GUID bytes are written as hex without dashes, for example {0x0A, 0xFF}
                    // becomes "0AFF". A null GUID is sent as "".
                    info.low_guid = box.UniqueGUID == null ? "" : BitConverter.ToString(box.UniqueGUID).Replace("-", "");
                    info.low_ver = BoxCalc.GetBoxVersionName(box);
                    info.chl_id = i;
                    info.kits = new List<string>();
                    for (int j = 0; j < listMultiAsset.Count(); j++)
                    {
                        info.kits.Add(listMultiAsset[j]);
                    }

                    foreach (var item in _dicShuntAndRange)
                    {
                        info.kits.Add(item.Key);
                    }
                    infos.Add(info);
                }
                GetCaliTaskIDInfo.works = infos;

                GetCaliTaskIDInfo.current_precis_range = ((float)_configCali.currentPrecisRange);
                GetCaliTaskIDInfo.voltage_precis_range = ((float)_configCali.voltagePrecisRange);
                // Only the exact string "EN" selects English; any other value sends "zh".
                if (box.DeviceLanguageIsChinese() == "EN")
                {
                    GetCaliTaskIDInfo.lang_set = "en";
                }
                else
                {
                    GetCaliTaskIDInfo.lang_set = "zh";
                }
                GetCaliTaskIDInfo.assets_from_bi = true;
                GetCaliTaskIDInfo.range_kit_map = _dicShuntAndRange;
                GetCaliTaskIDInfo.unit_id = box.xwjID;

                // The request is wrapped in a one-element list and serialized as a JSON array.
                lstDataUpload.Add(GetCaliTaskIDInfo);

                string strPostData = JsonConvert.SerializeObject(lstDataUpload);

                //发送请求
                string url = Common.Helper.WebUrl.Of("https://calibration-api.example/calibration/api/Calibration/v3/task_betch");
                LogNC.LogHit($"获取校准任务接口:{url}\n上传参数为:{strPostData}");



                RestClient client = new RestClient(url);
                // The task request times out after 3000 ms.
                client.Timeout = 3000;

                RestRequest request = new RestRequest(Method.POST);
                // The token is read from the INI file, so a token that GetCaliTaskID_login just
                // wrote is used on the retry.
                string token = ReadIni_GetCaliTaskID("Token", "");
                request.AddHeader("X-Token", token);
                request.AddParameter("application/json", strPostData, ParameterType.RequestBody);
                IRestResponse response = client.Execute(request);

                //3、接收返回的消息
                GetAllCaliTaskIDRes respone = JsonConvert.DeserializeObject<GetAllCaliTaskIDRes>(response.Content);
                // On 401, while the counter is non-zero, the method logs in and calls itself
                // again, rebuilding and resending the whole request. With the counter at 2: 401,
                // login (1), retry, 401, login (0), retry, 401, then the else branch reports the
                // error.
                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    if (_calltokentimes_GetTaskID != 0) //token失效,重新登陆接口,重新进行获取任务ID保存
                    {
                        if (!this.GetCaliTaskID_login())
                        {
                            string loginerp = "https://gateway.example/api/Check/Login";
                            string str = string.Format(ResourceN.AutoWndFormatTip9, response.StatusCode, respone.message, loginerp);
                            _logInfo.SendTip(Leaver.System, str);
                            frmMessageBox.Show(str, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        else
                        {
                            if (this.GetCaliTaskID_Upload(box))
                                return true;
                            else
                                return false;
                        }
                    }
                    else
                    {
                        string str = string.Format(ResourceN.AutoWndFormatTip10, response.StatusCode, url);
                        _logInfo.SendTip(Leaver.System, str);
                        frmMessageBox.Show(str, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                }
                // respone was deserialized before the 401 check and is null when the body is
                // empty.
                if (respone != null) //进行获得到的信息缓存到文件
                {
                    if (respone.success)
                    {
                        // Only the first element of data is used. Its task ID is stored under the
                        // key IP_xwjID.
                        long taskID = respone.data[0].task_id;
                        LogNC.LogHit(string.Format(Resource1.AutoWndTipFormat17, taskID));
                        string key = $"{box.dev.IP}_{box.xwjID}";
                        // The dictionary is replaced, so task IDs stored earlier for this box are
                        // dropped.
                        box.dicCaliTaskID = new Dictionary<string, long>();
                        box.dicCaliTaskID[key] = taskID;
                        for (int i = 0; i < LogicChannelNum; i++)
                        {
                            string subKey = $"{box.dev.IP}_{box.xwjID}_{i + 1}";
                            // Subtask i belongs to channel i+1, under the key IP_xwjID_channel;
                            // for xwjID 3 with two channels the keys are IP_3, IP_3_1 and IP_3_2.
                            // Fewer sub_tasks than channels throws into the catch block.
                            long subTaskID = respone.data[0].sub_tasks[i].sub_task_id;
                            box.dicCaliTaskID[subKey] = subTaskID;
                        }

                        return true;
                    }
                    else
                    {
                        string str = string.Format(Resource2.AutoWndTipFormat7, respone.message, url);
                        _logInfo.SendTip(Leaver.System, str);
                        frmMessageBox.Show(str, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string str = string.Format(Resource2.AutoWndTipFormat8, response.StatusCode, url);
                    _logInfo.SendTip(Leaver.System, str);
                    frmMessageBox.Show(str, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }


            }
            catch (Exception ex)
            {
                // The full exception text is sent as a tip and shown in a message box.
                _logInfo.SendTip(Leaver.System, ex.ToString());
                frmMessageBox.Show(ex.ToString(), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Reads a key from the BTS section of CaliAssetCode.ini in the config directory, with a
        /// 1024-character buffer.
        /// </summary>
        public string ReadIni_AssetCode(string strKey, string strDefault)
        {
            return Common.IniFile.Read(BTS.ConfigDir() + "\\CaliAssetCode.ini", "BTS", strKey, strDefault, 1024);
        }

        /// <summary>
        /// Writes to the BTS section of GetCaliTaskID.ini, which holds the ERP Token and its
        /// StartTime.
        /// </summary>
        public void WriteIni_GetCaliTaskID(string strKey, string strValue)
        {
            Common.IniFile.Write(BTS.ConfigDir() + "\\GetCaliTaskID.ini", "BTS", strKey, strValue);
        }

        /// <summary>
        /// Reads from the same GetCaliTaskID.ini section that WriteIni_GetCaliTaskID writes,
        /// including the login credentials and the token.
        /// </summary>
        public string ReadIni_GetCaliTaskID(string strKey, string strDefault)
        {
            return Common.IniFile.Read(BTS.ConfigDir() + "\\GetCaliTaskID.ini", "BTS", strKey, strDefault, 1024);
        }
    }
}
