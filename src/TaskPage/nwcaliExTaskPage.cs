/*
 * Context-menu handlers for the calibration tree on this task page. Each handler reads the node
 * selected in tvBox, casts its Info to an Xwj, device or channel node info, and usually shows a
 * dialog first. It then hands the selected box or channel to _xwjHelper, _caliProcess.CmdManage or
 * _caliTask. SetComparisonTable does the heaviest local work: it parses a tab-separated
 * temperature table, checks it and asks for confirmation before passing it on. Most handlers catch
 * every exception, log it with LogNC and, in most cases, show the message in an error box.
 */
using Common;
using Common.Cail;
using Common.Log;
using Common.NewCali;
using Common.Resource;
using Resource = Common.Resource;
using NwCaliEx;
using NwCaliEx.Methods;
using NwCaliEx.Models;
using TorvaNex.Models;
using TorvaNex.ModifyBoxParam;
using TorvaNex.SELRONIX;
using NWControl;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
namespace TorvaNex.TaskPage
{
    public partial class NwcaliExTaskPage : NwFormNone, ITipLog
    {
        #region 属性
        /// <summary>
        /// These properties expose private fields of this partial class directly, and their getters
        /// and setters add no checks.
        /// </summary>
        public CaliMethodsEx.UpdateTreeViewBox UpdateTreeViewBox { get => _updateTreeViewBox; set => _updateTreeViewBox = value; }
        public AutoWnd AutoWnd { get => _AutoWnd; set => _AutoWnd = value; }
        public Manual_EquipAdjustWnd Manual_EquipAdjustWnd { get => _manual_EquipAdjustWnd; set => _manual_EquipAdjustWnd = value; }
        public Manual_CaliAccuWnd Manual_CaliAccuWnd { get => _manual_caliAccuWnd; set => _manual_caliAccuWnd = value; }
        public AutoLineInfo autoLineInfo { get => _autoLineInfo; set => _autoLineInfo = value; }
        public bool IsAutoLineCali { get => _bAutoLineCali; set => _bAutoLineCali = value; }
        public List<Tuple<int, int, int>> ListDevToRealAndFix { get => _ListDevToRealAndFix; set => _ListDevToRealAndFix = value; }
        public Dictionary<ushort, List<string>> dicDev_Xwjlist { get => _dicDev_Xwjlist; set => _dicDev_Xwjlist = value; }

        #endregion



        private void NewCali_ToolStripImpedance_Click(object sender, EventArgs e)
        {
            try
            {
                // The direct cast throws InvalidCastException if the selected node is not a
                // CaliNodeEx. The `as` gives null when Info is another node-info type, so
                // nodeInfo.Xwj then throws NullReferenceException. The catch below turns both into
                // an error box.
                NwCaliEx.CaliXwjNodeInfo nodeInfo = ((CaliNodeEx)this.tvBox.SelectedNode).Info as NwCaliEx.CaliXwjNodeInfo;
                var caliBox = nodeInfo.Xwj;
                // Tools that are not multi-channel edit one flat key-to-value map. Multi-channel
                // tools edit a map of such maps, keyed by channel, in the else branch.
                if (!CaliEnum.IsMultiChlCaliTool(caliBox.ToolOrRangType))
                {
                    Dictionary<int, double> dicquantity = new Dictionary<int, double>();
                    // A multi-range tool edits every entry stored under key 0 of
                    // DicChlSplitFlowList. Any other tool gets a one-entry map whose key 0 holds
                    // SplitFlow.
                    if (CaliEnum.IsMultRangeTool(caliBox.ToolOrRangType))
                    {
                        foreach (var item in caliBox.DicChlSplitFlowList[0])
                        {
                            // The values are doubles copied into a new dictionary, so the box is
                            // unchanged until ModifyImpedance receives the edited map.
                            dicquantity[item.Key] = item.Value;
                        }
                    }
                    else
                    {
                        dicquantity[0] = caliBox.SplitFlow;
                    }

                    global::TorvaNex.ModifyBoxParam.ModifyImpedanceWnd modifyImpedance = new global::TorvaNex.ModifyBoxParam.ModifyImpedanceWnd() { dicImpedance = dicquantity };
                    // Cancelling the dialog returns without calling the helper.
                    if (modifyImpedance.ShowDialog() != DialogResult.OK)
                        return;

                    _xwjHelper.ModifyImpedance(caliBox, modifyImpedance.dicImpedance);
                }
                else
                {
                    Dictionary<int, Dictionary<int, double>> dicChlQuantity = new Dictionary<int, Dictionary<int, double>>();
                    Dictionary<int, double> valueClh = new Dictionary<int, double>();
                    // Only the outer dictionary is new. Each inner dictionary is the same object
                    // the box holds, so any in-place change the dialog makes to it reaches the box
                    // even if the dialog is cancelled.
                    foreach (var item in caliBox.DicChlSplitFlowList)
                    {
                        valueClh = item.Value;
                        dicChlQuantity.Add(item.Key, valueClh);
                    }
                    ModifyChlImpedanceWnd modifyImpedance = new ModifyChlImpedanceWnd() { dicChlImpedance = dicChlQuantity };
                    if (modifyImpedance.ShowDialog() != DialogResult.OK)
                        return;
                    _xwjHelper.ModifyImpedance(caliBox, modifyImpedance.dicChlImpedance);
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage ToolStripImpedance_Click Exception:" + ex.ToString());
                NWControl.frmMessageBox.Show(ex.Message, Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void NewCali_ToolStripSetMeter_Click(object sender, EventArgs e)
        {
            try
            {
                NwCaliEx.CaliXwjNodeInfo nodeInfo = ((CaliNodeEx)this.tvBox.SelectedNode).Info as NwCaliEx.CaliXwjNodeInfo;
                var caliBox = nodeInfo.Xwj;
                // Boxes of any type other than 万用表 are ignored without a message.
                if (caliBox.XwjType != CaliEnum.XwjTypes.万用表)
                    return;
                global::TorvaNex.ModifyBoxParam.ModifyMeter meter = new global::TorvaNex.ModifyBoxParam.ModifyMeter();
                // The box keeps the meter settings as bytes. They are cast to the dialog's enums
                // here and cast back to bytes after OK.
                meter.VoltTestRange = (CailEnum.MeterVolRange)caliBox.XwjMultimeter.MeterVoltRange;
                meter.VoltTestPrecision = (CailEnum.MeterPrecision)caliBox.XwjMultimeter.MeterVoltPrecision;
                meter.CurrTestRange = (CailEnum.MeterCurrRange)caliBox.XwjMultimeter.MeterCurrRange;
                meter.CurrTestPrecision = (CailEnum.MeterPrecision)caliBox.XwjMultimeter.MeterCurrPrecision;
                if (meter.ShowDialog() != DialogResult.OK)
                    return;
                // The box's in-memory settings are overwritten before the command is sent, so they
                // keep the new values even when SetConfigMultimeterXwjInfo reports failure.
                caliBox.XwjMultimeter.MeterVoltRange = (byte)meter.VoltTestRange;
                caliBox.XwjMultimeter.MeterVoltPrecision = (byte)meter.VoltTestPrecision;
                caliBox.XwjMultimeter.MeterCurrRange = (byte)meter.CurrTestRange;
                caliBox.XwjMultimeter.MeterCurrPrecision = (byte)meter.CurrTestPrecision;
                if (_caliProcess.CmdManage.SetConfigMultimeterXwjInfo(caliBox))
                {
                    frmMessageBox.Show(Resource.Resource.SetMeter + " " + Resource.Resource.success, Resource.Resource.tipMsg, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    frmMessageBox.Show(Resource.Resource.SetMeter + " " + Resource.Resource.failed, Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage ToolStripSetMeter_Click Exception:" + ex.ToString());
            }
        }

        private void NewCali_ToolStripModifyBoxConfig_Click(object sender, EventArgs e)
        {
            try
            {
                // The output log is cleared before the dialog opens, so it is also empty if the
                // user cancels.
                this.txtOutputLog.Clear();
                NwCaliEx.CaliXwjNodeInfo nodeInfo = ((CaliNodeEx)this.tvBox.SelectedNode).Info as NwCaliEx.CaliXwjNodeInfo;
                var caliBox = nodeInfo.Xwj;
                global::TorvaNex.boxConfig.boxConfigSet boxConfig = new global::TorvaNex.boxConfig.boxConfigSet(caliBox);
                if (boxConfig.ShowDialog() != DialogResult.OK)
                    return;
                // The configuration edited in the dialog (XwjConf) is passed together with the box
                // it was built from.
                _xwjHelper.StartModifyThread(caliBox, boxConfig.XwjConf);
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage ToolStripModifyBoxConfig_Click Exception:" + ex.ToString());
                NWControl.frmMessageBox.Show(ex.Message, Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void NewCali_ToolStripClearEE_Click(object sender, EventArgs e)
        {
            try
            {
                // Confirmation comes before the node lookup, so answering anything but Yes leaves
                // the output log untouched.
                if (DialogResult.Yes != frmMessageBox.Show(Resource.Resource.SureToClearEEPROMData + "？\r\n(" + Resource.Resource.ClearingXwjInitialBoxNumberInfo + ")", Resource.Resource.tipMsg, MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    return;
                this.txtOutputLog.Clear();
                NwCaliEx.CaliXwjNodeInfo nodeInfo = ((CaliNodeEx)this.tvBox.SelectedNode).Info as NwCaliEx.CaliXwjNodeInfo;
                var caliBox = nodeInfo.Xwj;
                _xwjHelper.StartClearEEThread(caliBox);
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                NWControl.frmMessageBox.Show(ex.Message, Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void NewCali_ToolStripThermistorTempeTable_Click(object sender, EventArgs e)
        {
            try
            {
                NwCaliEx.CaliXwjNodeInfo nodeInfo = ((CaliNodeEx)this.tvBox.SelectedNode).Info as NwCaliEx.CaliXwjNodeInfo;
                var caliBox = nodeInfo.Xwj;
                // The thermistor menu item calls SetComparisonTable with the flag set to true.
                // That flag selects the Thermocouple labels, the thermal-resistance column and the
                // positive-value check.
                SetComparisonTable(true, caliBox);
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage ToolStripThermistorTempeTable_Click Exception:" + ex.ToString());
                frmMessageBox.Show(ex.Message, Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void NewCali_ToolStripThermosensitiveTempeTable_Click(object sender, EventArgs e)
        {
            try
            {
                NwCaliEx.CaliXwjNodeInfo nodeInfo = ((CaliNodeEx)this.tvBox.SelectedNode).Info as NwCaliEx.CaliXwjNodeInfo;
                var caliBox = nodeInfo.Xwj;
                // Loads a table with the flag false first, then offers a second load with the flag
                // true. If the first file dialog is cancelled, SetComparisonTable returns quietly
                // and the prompt still appears.
                SetComparisonTable(false, caliBox);
                if (DialogResult.OK == frmMessageBox.Show(Resource.Resource.nwcaliExTaskTip1, Resource.Resource.tipMsg, MessageBoxButtons.OKCancel, MessageBoxIcon.Information))
                    SetComparisonTable(true, caliBox);
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage ToolStripThermosensitiveTempeTable_Click Exception:" + ex.ToString());
                frmMessageBox.Show(ex.Message, Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Parses a tab-separated text file into TempeTable rows, checks it, and shows the rows in
        /// ContrastTableWnd. Only on OK does it send them to the helper with the common temperature
        /// step. Every check throws an Exception with a resource message, and the calling handler
        /// catches it and shows it.
        /// </summary>
        private void SetComparisonTable(bool bThermocouple, CaliXwjBox box)
        {
            // The flag chooses the dialog title and the channel name written to the log. The
            // preview column label is chosen separately below.
            string strTempeName = Resource.Resource.ThermistorTempeTable;
            var strRowName = bThermocouple ? Resource.Resource.Thermocouple : Resource.Resource.Thermistor;
            if (!bThermocouple)
                strTempeName = Resource.Resource.ThermosensitiveTempeTable;
            OpenFileDialog od = new OpenFileDialog();
            od.Title = strTempeName;
            od.Filter = "txt|*.txt";
            od.RestoreDirectory = true;
            if (od.ShowDialog() != DialogResult.OK)
                return;
            LogNC.LogHit(String.Format("辅助通道类型:{0}; 载入温度对照表文件名:{1}", strRowName, Path.GetFileName(od.FileName)));
            // Encoding.Default is the system's ANSI code page on .NET Framework, so the file must
            // use that encoding for any non-ASCII header to compare equal.
            var datas = File.ReadAllLines(od.FileName, Encoding.Default);
            List<TempeTable> listTempe = new List<TempeTable>();
            foreach (var data in datas)
            {
                // Each line must split into exactly three tab-separated fields, or the whole load
                // fails. A blank line splits into one empty field and is therefore rejected too.
                var onedata = data.Split('\t');
                if (onedata.Length == 3)
                {
                    // A header row is skipped when its first field is "序号" or, ignoring case,
                    // "index". Only the first field is checked.
                    if ("序号" == onedata[0] || "index" == onedata[0].ToLower())
                        continue;
                    double val = 0;
                    TempeTable tempe = new TempeTable();
                    // For example, the line "1\t-20\t100.5" gives SerialID 1, Temperature -20 and
                    // value 100.5. A SerialID of 0 or less is rejected.
                    if (double.TryParse(onedata[0], out val))
                    {
                        tempe.SerialID = val;
                        if (val <= 0)
                            throw new Exception(Resource.Resource.FormatOfTheReadFileIsIncorrect + "," + Resource.Resource.SerialNumberCannotBeTheSerialNumberStartsFrom1);
                    }
                    else
                        throw new Exception(Resource.Resource.FormatOfTheReadFileIsIncorrect + "," + Resource.Resource.PleaseCheckIfTheFileFormatIsCorrect);
                    if (double.TryParse(onedata[1], out val))
                    {
                        tempe.Temperature = val;
                        // Any temperature below -270 is rejected.
                        if (val < -270)
                            throw new Exception(Resource.Resource.FormatOfTheReadFileIsIncorrect + "," + Resource.Resource.TemperOfAbsoluteZeroOnBaidu);
                    }
                    else
                        throw new Exception(Resource.Resource.FormatOfTheReadFileIsIncorrect + "," + Resource.Resource.PleaseCheckIfTheFileFormatIsCorrect);
                    if (double.TryParse(onedata[2], out val))
                    {
                        tempe.value = val;
                        // The value must be positive only when the flag is true. With false, zero
                        // and negative values are accepted.
                        if (bThermocouple && val <= 0)
                            throw new Exception(Resource.Resource.FormatOfTheReadFileIsIncorrect + "," + Resource.Resource.ResistanceleaseBaiduMini);
                    }
                    else
                        throw new Exception(Resource.Resource.FormatOfTheReadFileIsIncorrect + "," + Resource.Resource.PleaseCheckIfTheFileFormatIsCorrect);

                    listTempe.Add(tempe);
                }
                else
                    throw new Exception(Resource.Resource.FormatOfTheReadFileIsIncorrect + "," + Resource.Resource.PleaseCheckIfTheFileFormatIsCorrect);
            }
            // The table must hold 1 to 499 rows. A file with only a header, or 500 data rows, is
            // rejected.
            if (listTempe.Count < 1)
                throw new Exception(Resource.Resource.FileHasNoData);
            if (listTempe.Count >= 500)
                throw new Exception(Resource.Resource.TempeLess500);

            // The interval stays 0 when the table has a single row. The loop measures the step
            // between neighbouring temperatures, and every step must equal the first one. For
            // example, -20, -15, -10 gives an interval of 5, while -20, -15, -9 is rejected. Steps
            // are compared to within 1e-9, as values read from text such as 0.1 steps can differ
            // in the last bit.
            double intervaltempe = 0;
            // A descending table gives a negative interval, and repeated temperatures give an
            // interval of 0. Both pass as long as every step is equal.
            if (listTempe.Count > 1)
            {
                //此对照表的温度必须为等间距，否则单片机无法插补温度对照表
                for (int i = 0; i < listTempe.Count; i++)
                {
                    // The last row has no successor, so the loop stops there. That gives Count - 1
                    // comparisons.
                    if (i == listTempe.Count - 1)
                        break;
                    var newtempe = listTempe[i + 1].Temperature - listTempe[i].Temperature;
                    if (i == 0)
                        intervaltempe = newtempe;
                    else if (Math.Abs(intervaltempe - newtempe) > 1e-9)
                        throw new Exception(Resource.Resource.InconTempIntervals);
                }
            }
            // The preview's value column reads ThermalResistance in Ω when the flag is true and
            // ThermoelectromotiveForce in mV otherwise.
            ContrastTableWnd contrast = new ContrastTableWnd()
            {
                listTempeTable = listTempe,
                strColValuesName = bThermocouple ? Resource.Resource.ThermalResistance + "(Ω)" : Resource.Resource.ThermoelectromotiveForce + "(mV)"
            };
            if (contrast.ShowDialog() != DialogResult.OK)
                return;
            // The helper receives the rows shown in the preview and the interval computed above.
            _xwjHelper.SetComparisonTable(box, bThermocouple, listTempe, intervaltempe);
        }
        private void NewCali_ToolStripSerialNumberInput_Click(object sender, EventArgs e)
        {
            try
            {
                // Only device nodes qualify. The `as` yields null for other node types, and the
                // method returns.
                var nodeDev = ((CaliNodeEx)this.tvBox.SelectedNode).Info as NwCaliEx.CaliDevNodeInfo;
                if (nodeDev == null)
                    return;
                var devNodes = nodeDev.ListNode;
                var ip = nodeDev.Dev.IP;

                global::TorvaNex.SELRONIX.SerialNumberInput serialNumberInput = new global::TorvaNex.SELRONIX.SerialNumberInput(_caliTask);
                serialNumberInput.IpAddr = ip;
                serialNumberInput.IsQuality = _caliProcess.IsQualityAccount();
                // Every opening starts with a new, empty DicXWJWOandLang and an MES token looked
                // up through WebManage.
                serialNumberInput.DicXWJWOandLang = new Dictionary<string, Common.Cail.WOAndeLangBind>();
                serialNumberInput.ERPToken = _caliProcess.WebManage.LookToken(CaliWebManage.TokenTypes.MES);
                serialNumberInput._configCali = _configCali;
                foreach (var node in devNodes)
                {
                    // Each child is assumed to be an Xwj node. A child of another type makes
                    // boxNode null, and the next line throws into the catch.
                    var boxNode = node as NwCaliEx.CaliXwjNodeInfo;
                    var caliBox = boxNode.Xwj;
                    // Only boxes of type WHBPH or WHBQZ are offered in the serial-number dialog.
                    if (caliBox.XwjType == CaliEnum.XwjTypes.WHBPH || caliBox.XwjType == CaliEnum.XwjTypes.WHBQZ)
                        serialNumberInput.ListXwjBox.Add(caliBox);
                }
                if (serialNumberInput.ShowDialog() == DialogResult.OK)
                {
                    // The event receives the dialog's own ListXwjBox after OK. With no
                    // subscribers, the null-conditional call does nothing.
                    AddSerailNumberEvent?.Invoke(serialNumberInput.ListXwjBox);
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage ToolStripSerialNumberInput_Click Exception:" + ex.ToString());
                NWControl.frmMessageBox.Show(ex.Message, Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void NewCali_ToolStripReadKB_Click(object sender, EventArgs e)
        {
            try
            {
                var selectNode = this.tvBox.SelectedNode as CaliNodeEx;
                if (selectNode == null || selectNode.Info == null)
                    return;
                var info = selectNode.Info;
                // Both Xwj nodes and channel nodes can read KB, through two helper overloads. Any
                // other node type does nothing.
                if (info.NodeType == CaliEnum.CaliNodeTypes.XWJ)
                {
                    var node = info as NwCaliEx.CaliXwjNodeInfo;
                    var caliBox = node.Xwj;
                    _xwjHelper.StartReadKB(caliBox);
                }
                else if (info.NodeType == CaliEnum.CaliNodeTypes.CHL)
                {
                    var node = info as NwCaliEx.CaliChannelNodeInfo;
                    var chl = node.CaliChl;
                    _xwjHelper.StartReadKB(chl);
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage ToolStripReadKB_Click Exception:" + ex.ToString());
                NWControl.frmMessageBox.Show(ex.Message, Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void NewCali_ToolStripTempOffset_Click(object sender, EventArgs e)
        {
            try
            {
                var selectNode = this.tvBox.SelectedNode as CaliNodeEx;
                if (selectNode == null || selectNode.Info == null)
                    return;
                var info = selectNode.Info;
                if (info.NodeType != CaliEnum.CaliNodeTypes.XWJ)
                    return;
                var node = info as NwCaliEx.CaliXwjNodeInfo;
                // The dialog gets this page's helper, so its work goes through the same _xwjHelper
                // as the menu actions.
                TempOffsetWnd wnd = new TempOffsetWnd(node.Xwj, this._xwjHelper);
                wnd.ShowDialog();
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage ToolStripTempOffset_Click Exception:" + ex.ToString());
                NWControl.frmMessageBox.Show(ex.Message, Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void NewCali_ToolStripExportKBValue_Click(object sender, EventArgs e)
        {
            try
            {
                var selectNode = this.tvBox.SelectedNode as CaliNodeEx;
                if (selectNode == null || selectNode.Info == null)
                    return;
                var info = selectNode.Info;
                if (info.NodeType != CaliEnum.CaliNodeTypes.XWJ)
                    return;
                var node = info as NwCaliEx.CaliXwjNodeInfo;
                var caliBox = node.Xwj;

                SaveFileDialog sd = new SaveFileDialog();
                // The same "*.JsonKB" filter is used by the import handler below, which reads the
                // file back.
                sd.Filter = "*.JsonKB|*.JsonKB";
                if (sd.ShowDialog() != DialogResult.OK)
                    return;
                _xwjHelper.StartExportKB(caliBox, sd.FileName);
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage ToolStripExportKBValue_Click Exception:" + ex.ToString());
                NWControl.frmMessageBox.Show(ex.Message, Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void NewCali_ToolStripImportKBValue_Click(object sender, EventArgs e)
        {
            // The node lookup sits before the try because the catch needs caliBox for its cleanup
            // calls.
            var selectNode = this.tvBox.SelectedNode as CaliNodeEx;
            if (selectNode == null || selectNode.Info == null)
                return;
            var info = selectNode.Info;
            if (info.NodeType != CaliEnum.CaliNodeTypes.XWJ)
                return;
            var node = info as NwCaliEx.CaliXwjNodeInfo;
            var caliBox = node.Xwj;
            try
            {
                OpenFileDialog od = new OpenFileDialog();
                od.Filter = "*.JsonKB|*.JsonKB";
                if (od.ShowDialog() != DialogResult.OK)
                    return;

                // The file is read as a map from channel number to CaliChlKB, with channels
                // numbered from 1.
                Dictionary<int, CaliChlKB> dicKB = Common.Serializer.DeserializeBinary<Dictionary<int, CaliChlKB>>(od.FileName, Encoding.UTF8, "ToolStripImportKBValue_Click");
                // Only keys 1 to ChlCount are copied into DicChlKB. For example, with ChlCount 4
                // and file keys {1, 2, 5}, channels 1 and 2 are replaced, key 5 is ignored, and
                // channels 3 and 4 keep their values. StartImportKB then receives [1, 2].
                for (int i = 0; i < caliBox.ChlCount; i++)
                {
                    int index = i + 1;
                    if (dicKB.ContainsKey(index))
                        caliBox.DicChlKB[index] = dicKB[index];
                }
                _xwjHelper.StartImportKB(caliBox, dicKB.Keys.Where(k => k >= 1 && k <= caliBox.ChlCount).ToList());
            }
            catch (Exception ex)
            {
                // On any failure, including a file that will not deserialize, ChlEndCali runs on
                // the box and QccupyXwjAllChl is called with false before the error is logged and
                // shown. KB entries already replaced above stay replaced.
                _xwjHelper.ChlEndCali(caliBox);
                _caliProcess.CmdManage.QccupyXwjAllChl(caliBox, false);
                LogNC.LogErr("NwcaliExTaskPage ToolStripImportKBValue_Click Exception:" + ex.ToString());
                NWControl.frmMessageBox.Show(ex.Message, Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void NewCali_ToolStripCheckXWJQuery_Click(object sender, EventArgs e)
        {
            try
            {
                var selectNode = this.tvBox.SelectedNode as CaliNodeEx;
                if (selectNode == null || selectNode.Info == null)
                    return;
                var info = selectNode.Info;
                if (info.NodeType != CaliEnum.CaliNodeTypes.XWJ)
                    return;
                var xwj = info as NwCaliEx.CaliXwjNodeInfo;
                var caliBox = xwj.Xwj;
                // Every child node is cast to a channel node to collect its CaliChl. A child of
                // another type throws into the catch.
                var chlinfos = xwj.ListNode.Select(p => (p as NwCaliEx.CaliChannelNodeInfo).CaliChl).ToList();

                _xwjHelper.QueryXwjOccupy(caliBox, chlinfos);
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage ToolStripCheckXWJQuery_Click Exception:" + ex.ToString());
                NWControl.frmMessageBox.Show(ex.Message, Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void NewCali_ToolStripScanLineCode_Click(object sender, EventArgs e)
        {
            try
            {
                var selectNode = this.tvBox.SelectedNode as CaliNodeEx;
                if (selectNode == null || selectNode.Info == null)
                    return;
                var info = selectNode.Info;
                if (info.NodeType != CaliEnum.CaliNodeTypes.XWJ)
                    return;
                var node = info as NwCaliEx.CaliXwjNodeInfo;
                var caliBox = node.Xwj;
                ScanLineCodeWnd wnd = new ScanLineCodeWnd(caliBox);
                wnd.ShowDialog();
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage ToolStripScanLineCode_Click Exception:" + ex.ToString());
            }
        }

        private void NewCali_ToolStripStartMainChlZeroPoint_Click(object sender, EventArgs e)
        {
            // This handler has no try, so an exception from StartZeroPointCali leaves this method.
            var selectNode = this.tvBox.SelectedNode as CaliNodeEx;
            if (selectNode == null || selectNode.Info == null)
                return;
            var info = selectNode.Info;
            if (info.NodeType != CaliEnum.CaliNodeTypes.XWJ)
                return;
            var node = info as NwCaliEx.CaliXwjNodeInfo;
            var caliBox = node.Xwj;
            // Main-channel zero calibration starts only when SpecialFun exists and
            // IsSupportZeroPointCali is true. The enum value 主通道 is sent as a byte.
            if (caliBox.SpecialFun != null && caliBox.SpecialFun.IsSupportZeroPointCali)
            {
                _xwjHelper.StartZeroPointCali(caliBox, (byte)CailEnum.CaliZeroPointTypes.主通道);
                return;
            }
            var strErr = Resource.Resource.xwjNotSupportZeroCali;
            // An unsupported box gets both a tip at level 错误 and a blocking error box.
            this.SendTip(Leaver.错误, (string.Format(strErr)));
            frmMessageBox.Show(string.Format(strErr), Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void NewCali_ToolStripStartZeroPoint_Click(object sender, EventArgs e)
        {
            try
            {
                var selectNode = this.tvBox.SelectedNode as CaliNodeEx;
                if (selectNode == null || selectNode.Info == null)
                    return;
                var info = selectNode.Info;
                if (info.NodeType != CaliEnum.CaliNodeTypes.XWJ)
                    return;
                var node = info as NwCaliEx.CaliXwjNodeInfo;
                var caliBox = node.Xwj;
                // The confirmation uses the nwcaliExTaskTip3 text, and anything but Yes cancels
                // before the calibration starts.
                if (DialogResult.Yes != frmMessageBox.Show(Resource.Resource.nwcaliExTaskTip3, Resource.Resource.tip, MessageBoxButtons.YesNo, MessageBoxIcon.Information))
                    return;
                // This uses the same helper call as the main-channel handler, with 模拟辅助通道 as the
                // zero-point type.
                _xwjHelper.StartZeroPointCali(caliBox, (byte)CailEnum.CaliZeroPointTypes.模拟辅助通道);
                // The result is uploaded only while WebManage reports a login and the box's
                // temperature component is 热电偶. The upload runs right after StartZeroPointCali
                // returns.
                if (_caliProcess.WebManage.IsLogin && caliBox.TempRange.TempType == CaliEnum.TempComponentTypes.热电偶)
                {
                    var errinfo = "";
                    // A failed upload shows the error text returned by ZeroPointCaliResult_Upload.
                    // A successful one sends a tip at level 正确.
                    if (!_caliTask.ZeroPointCaliResult_Upload(caliBox, out errinfo))
                    {
                        NWControl.frmMessageBox.Show(errinfo, Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                        SendTip(Leaver.正确, Resource.Resource.tcAuxChlZeroCaliUploadSuccess);
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
            }

        }
    }
}
