/*
 * Handles the device tree's clicks and context-menu actions and the output log of the calibration
 * page. Each menu handler first checks _isNewCali and, when it is set, passes the click to its
 * NewCali_ counterpart, so the code after that check runs only in the other mode. Actions that
 * touch a box or channel occupy the channels with QccupyXwjChl or QccupyAllXwjChl, call
 * ChlStartCali, do their work, then call ChlEndCali and release the channels, in that order.
 * Worker threads report progress through SendTip, which marshals onto the UI thread, colors the
 * line by level and also writes it to LogNC.
 */
using NWControl;
using System;
using Common.Resource;
using Common;
using NwCaliEx.BLL;
using System.Threading;
using Common.Log;
using NwCaliEx.Methods;
using Common.Cail;
using Common.FunctionalFormula;
using Common.Cail.Calculate;
using Network;
using System.Collections.Generic;
using System.Drawing;

namespace TorvaNex.TaskPage
{
    using System.Windows.Forms;

    /// <summary>
    /// 标定服务端窗口
    /// </summary>
    public partial class NwcaliExTaskPage : NwFormNone, Common.ITipLog
    {
        /// <summary>
        /// 自定义树右键弹出菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvBox_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // When _isNewCali is set, NewCali_tvBox_MouseClick handles the whole click and
                // nothing below runs; the other handlers in this file use the same early-return
                // pattern.
                if (_isNewCali)
                {
                    NewCali_tvBox_MouseClick(sender, e);
                    return;
                }
                // A right click moves the selection to the node under the cursor. The context-menu
                // handlers below all read tvBox.SelectedNode, so without this they would act on
                // whichever node was selected before the right click.
                if (e.Button == MouseButtons.Right)
                {
                    Point point = new Point(e.X, e.Y);
                    // GetNodeAt returns null when the click lands on empty space, and the
                    // selection is then left unchanged.
                    System.Windows.Forms.TreeNode node = tvBox.GetNodeAt(point);
                    if (node != null)
                    {
                        tvBox.SelectedNode = node;
                    }
                }
                else if (e.Button == MouseButtons.Left)
                {
                    // A left click only refreshes the device info text and the channel shown in
                    // the manual window; it does not change the selection here.
                    Point point = new Point(e.X, e.Y);
                    System.Windows.Forms.TreeNode node = tvBox.GetNodeAt(point);
                    if (node != null)
                    {
                        if (node is CaliChlNode)
                        {
                            CaliChannel chl = (node as CaliChlNode).caliChl;
                            // Only the manual window whose radio button is checked is told about
                            // the channel. With an auto mode checked, neither window receives it,
                            // and ?. skips a window that was never created.
                            if (rbManualEquipAdjust.Checked)
                            {
                                _manual_EquipAdjustWnd?.SwitchChl(chl);
                            }
                            else if (rbManualCaliAccu.Checked)
                            {
                                _manual_caliAccuWnd?.SwitchChl(chl);
                            }
                            CailBox dev = chl.Box;
                            // Only MainBox and Box32E boxes show info; for any other box type
                            // txtDevInfo keeps whatever text it already had.
                            if (dev.boxType == CailEnum.BoxType.MainBox || dev.boxType == CailEnum.BoxType.Box32E)
                            {
                                // The GUID bytes become an uppercase hex string with the dashes
                                // removed, e.g. bytes 0x1A, 0x2B give "1A-2B" and then "1A2B"; a
                                // null UniqueGUID gives an empty string.
                                string strGUID = dev.UniqueGUID == null ? "" : BitConverter.ToString(dev.UniqueGUID).Replace("-", "");
                                // The D and E range strings are concatenated with nothing between
                                // them, and -1 is passed as the second argument for both.
                                string strRangeValstr = string.Format("{0}{1}", BoxCalc.GetRangeValstr(dev, -1, CailEnum.Int8Index.Range_D), BoxCalc.GetRangeValstr(dev, -1, CailEnum.Int8Index.Range_E));
                                // Default text with an empty first field; it is overwritten below
                                // if an entry in DicXWJWOandLang has the same guid.
                                txtDevInfo.Text = string.Format(ResourceN.TextDevWoAndGUIDInfo, "", strRangeValstr, dev.xwjID, strGUID);
                                // The match is a linear search on the guid stored in each value,
                                // not on the dictionary key. The first matching entry wins and
                                // break stops the loop, so later duplicates are ignored.
                                foreach (KeyValuePair<string, Common.Cail.WOAndeLangBind> keyValuePair in _caliOnline.DicXWJWOandLang)
                                {
                                    if (strGUID == keyValuePair.Value.guid)
                                    {
                                        // The longer format that includes lg is used only when lg
                                        // has non-whitespace text; otherwise the same four-field
                                        // format as the default is used, now with wo filled in.
                                        if (!string.IsNullOrWhiteSpace(keyValuePair.Value.lg))
                                        {
                                            txtDevInfo.Text = string.Format(ResourceN.TextDevWoAndGUIDAndLangInfo, keyValuePair.Value.wo, strRangeValstr, dev.xwjID, keyValuePair.Value.guid, keyValuePair.Value.lg);
                                        }
                                        else
                                        {
                                            txtDevInfo.Text = string.Format(ResourceN.TextDevWoAndGUIDInfo, keyValuePair.Value.wo, strRangeValstr, dev.xwjID, keyValuePair.Value.guid);
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                        else if (node is BoxNode)
                        {
                            // A box node shows the same info as the channel case above, read from
                            // the box itself; no manual window is switched in this case.
                            CailBox dev = (node as BoxNode).box;
                            if (dev.boxType == CailEnum.BoxType.MainBox || dev.boxType == CailEnum.BoxType.Box32E)
                            {
                                string strGUID = dev.UniqueGUID == null ? "" : BitConverter.ToString(dev.UniqueGUID).Replace("-", "");
                                string strRangeValstr = string.Format("{0}{1}", BoxCalc.GetRangeValstr(dev, -1, CailEnum.Int8Index.Range_D), BoxCalc.GetRangeValstr(dev, -1, CailEnum.Int8Index.Range_E));
                                txtDevInfo.Text = string.Format(ResourceN.TextDevWoAndGUIDInfo, "", strRangeValstr, dev.xwjID, strGUID);
                                foreach (KeyValuePair<string, Common.Cail.WOAndeLangBind> keyValuePair in _caliOnline.DicXWJWOandLang)
                                {
                                    if (strGUID == keyValuePair.Value.guid)
                                    {
                                        if (!string.IsNullOrWhiteSpace(keyValuePair.Value.lg))
                                        {
                                            txtDevInfo.Text = string.Format(ResourceN.TextDevWoAndGUIDAndLangInfo, keyValuePair.Value.wo, strRangeValstr, dev.xwjID, keyValuePair.Value.guid, keyValuePair.Value.lg);
                                        }
                                        else
                                        {
                                            txtDevInfo.Text = string.Format(ResourceN.TextDevWoAndGUIDInfo, keyValuePair.Value.wo, strRangeValstr, dev.xwjID, keyValuePair.Value.guid);
                                        }
                                        break;
                                    }
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged with its full ToString text and shown to the user with
                // only its message.
                LogNC.LogErr("NwcaliExTaskPage tvBox_MouseClick Exception:" + ex.ToString());
                frmMessageBox.Show(ex.Message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 读取所选盒子或通道的KB值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripReadKB_Click(object sender, EventArgs e)
        {
            try
            {
                if (_isNewCali)
                {
                    NewCali_ToolStripReadKB_Click(sender, e);
                    return;
                }
                // A whole box is read on a background thread so the UI stays responsive while
                // every channel is read; the box reaches ReadKB_Box as the thread's start
                // argument.
                if (tvBox.SelectedNode is Common.Cail.BoxNode)
                {
                    Common.Cail.CailBox dev = (tvBox.SelectedNode as Common.Cail.BoxNode).box;
                    Thread trd = new Thread(ReadKB_Box) { IsBackground = true };
                    trd.Start(dev);
                }
                else if (tvBox.SelectedNode is Common.Cail.CaliChlNode)
                {
                    Common.Cail.CaliChannel chl = (tvBox.SelectedNode as Common.Cail.CaliChlNode).caliChl;
                    // A single channel is read synchronously on the UI thread. It must be occupied
                    // first; if QccupyXwjChl returns false, nothing is started and the user is
                    // told.
                    if (!_caliFunction.QccupyXwjChl(chl.Box, chl.ChlID, true))
                    {
                        SendTip(Common.Log.Leaver.Error, Resource.FailedToOccupyChannel);
                        frmMessageBox.Show(Resource.FailedToOccupyChannel, Resource.tipMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The finally block ends calibration and releases the channel even if
                    // ReadKB_CaliChl throws. The exception then reaches the outer catch, so the
                    // completion tip below is skipped.
                    try
                    {
                        _caliFunction.ChlStartCali(chl.Box, chl.ChlID);
                        _manual_EquipAdjustWnd.ReadKB_CaliChl(chl);
                    }
                    finally
                    {
                        _caliFunction.ChlEndCali(chl.Box, chl.ChlID);
                        _caliFunction.QccupyXwjChl(chl.Box, chl.ChlID, false);
                    }
                    SendTip(Common.Log.Leaver.Sampl, string.Format(Resource1.readKbValFinal, chl));
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage ToolStripReadKB_Click Exception:" + ex.ToString());
                frmMessageBox.Show(ex.Message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the TempOffsetWnd dialog modally for the selected box; a channel node or an empty
        /// selection does nothing.
        /// </summary>
        private void ToolStripTempOffset_Click(object sender, EventArgs e)
        {
            try
            {
                if (_isNewCali)
                {
                    NewCali_ToolStripTempOffset_Click(sender, e);
                    return;
                }
                if (tvBox.SelectedNode is Common.Cail.BoxNode)
                {
                    CailBox dev = (tvBox.SelectedNode as Common.Cail.BoxNode).box;
                    TempOffsetWnd f = new TempOffsetWnd(dev, _caliFunction, this);
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage ToolStripTempOffset_Click Exception:" + ex.ToString());
                frmMessageBox.Show(ex.Message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 读取整个盒子
        /// </summary>
        /// <param name="obj">CailBox</param>
        private void ReadKB_Box(object obj)
        {
            // obj is the CailBox that ToolStripReadKB_Click passed to Thread.Start.
            CailBox dev = obj as CailBox;
            try
            {
                // Runs on the worker thread before any message is built, with the language taken
                // from _configCali.
                BTS.RefreshLanguage(_configCali.Language);
                // The Client is picked from _listClient by the box's server IP; it supplies the
                // CaliChannel object for each channel index.
                Client cl = NwCaliEx.Methods.CaliMethodsEx.ClientSelect.GetClient(_listClient, dev.dev.SvrIP);
                // All channels of the box are occupied at once; on failure the method returns
                // before ChlStartCali is called.
                if (!_modifyBoxInfo.QccupyAllXwjChl(dev, true))
                {
                    SendTip(Common.Log.Leaver.Error, Resource.FailedToOccupyChannel);
                    frmMessageBox.Show(Resource.FailedToOccupyChannel, Resource.tipMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                _modifyBoxInfo.ChlStartCali(dev);
                // Channels are read in index order 0 to LogicChannelNum-1, with a tip posted after
                // each one, so progress shows channel by channel. With LogicChannelNum 0 only the
                // start and end calls run.
                for (int i = 0; i < dev.LogicChannelNum; i++)
                {
                    Common.Cail.CaliChannel chl = cl.GetCailChannel(dev, i);
                    _manual_EquipAdjustWnd.ReadKB_CaliChl(chl);
                    SendTip(Common.Log.Leaver.Sampl, string.Format(Resource1.readKbValFinal, chl));
                }
                // Calibration is ended before the channels are released, which reverses the start
                // order above.
                _modifyBoxInfo.ChlEndCali(dev);
                _modifyBoxInfo.QccupyAllXwjChl(dev, false);
            }
            catch (Exception ex)
            {
                // On any exception the box's calibration is ended and its channels released, then
                // the error is only logged, because this worker has no caller to report to.
                _modifyBoxInfo.ChlEndCali(dev);
                _modifyBoxInfo.QccupyAllXwjChl(dev, false);
                LogNC.LogErr("NwcaliExTaskPage ReadKB_Box Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// 导出当前盒子的KB数据文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripExportKBValue_Click(object sender, EventArgs e)
        {
            try
            {
                if (_isNewCali)
                {
                    NewCali_ToolStripExportKBValue_Click(sender, e);
                    return;
                }
                // The direct cast requires a BoxNode selection; any other node raises
                // InvalidCastException, which the outer catch reports.
                TreeNode node = tvBox.SelectedNode;
                CailBox dev = ((Common.Cail.BoxNode)node).box;

                // The file name is chosen on the UI thread before the worker starts, because the
                // dialog must run there; the worker only reads dlg.FileName.
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "*.KBData|*.KBData";
                if (dlg.ShowDialog() != DialogResult.OK) { return; }
                // The worker repeats the ReadKB_Box sequence for every channel, then writes
                // dev.dicChlKBValue to the chosen file.
                new Thread(() =>
                {
                    try
                    {
                        Client cl = NwCaliEx.Methods.CaliMethodsEx.ClientSelect.GetClient(_listClient, dev.dev.SvrIP);
                        if (!_modifyBoxInfo.QccupyAllXwjChl(dev, true))
                        {
                            SendTip(Common.Log.Leaver.Error, Resource.FailedToOccupyChannel);
                            frmMessageBox.Show(Resource.FailedToOccupyChannel, Resource.tipMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        _modifyBoxInfo.ChlStartCali(dev);
                        for (int i = 0; i < dev.LogicChannelNum; i++)
                        {
                            Common.Cail.CaliChannel chl = cl.GetCailChannel(dev, i);
                            _manual_EquipAdjustWnd.ReadKB_CaliChl(chl);
                            SendTip(Common.Log.Leaver.Sampl, string.Format(Resource1.readKbValFinal, chl));
                        }
                        // The channels are released before the file is written, so the device is
                        // free again before any file I/O starts.
                        _modifyBoxInfo.ChlEndCali(dev);
                        _modifyBoxInfo.QccupyAllXwjChl(dev, false);
                        // Written as binary with UTF8 encoding; ToolStripImportKBValue_Click reads
                        // such a file back as Dictionary<int, ChlKBValue>.
                        Serializer.SerializeBinary(dev.dicChlKBValue, dlg.FileName, System.Text.Encoding.UTF8);
                        SendTip(Common.Log.Leaver.Sampl, string.Format(Resource1.exportKbVal, dlg.FileName));
                    }
                    catch (Exception ex)
                    {
                        // Errors inside the worker are only logged; the outer catch covers only
                        // failures that happen before the thread starts.
                        _modifyBoxInfo.ChlEndCali(dev);
                        _modifyBoxInfo.QccupyAllXwjChl(dev, false);
                        LogNC.LogErr("NwcaliExTaskPage ExportKBValue Exception:" + ex.ToString());
                    }
                })
                { IsBackground = true }.Start();
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage ToolStripExportKBValue_Click Exception:" + ex.ToString());
                frmMessageBox.Show(ex.Message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 导入示值文件到当前盒子
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripImportKBValue_Click(object sender, EventArgs e)
        {
            if (_isNewCali)
            {
                NewCali_ToolStripImportKBValue_Click(sender, e);
                return;
            }
            // Only a BoxNode selection is handled; anything else returns without a message.
            if (!(tvBox.SelectedNode is Common.Cail.BoxNode))
            {
                return;
            }
            // dev is taken before the try so that the catch can end calibration and release this
            // box's channels.
            Common.Cail.CailBox dev = (tvBox.SelectedNode as Common.Cail.BoxNode).box;
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "*.KBData|*.KBData";
                // Cancelling the dialog returns before any value or device state is touched.
                if (dlg.ShowDialog() != DialogResult.OK) { return; }
                Dictionary<int, ChlKBValue> dic = Serializer.DeserializeBinary<Dictionary<int, ChlKBValue>>(dlg.FileName, System.Text.Encoding.UTF8, "ToolStripImportKBValue_Click");
                // Channel keys in the file start at 1, so loop index i maps to key i+1; with
                // LogicChannelNum 4, keys 1 to 4 are copied. A key missing from the file keeps the
                // box's current value, and keys beyond the channel count are ignored.
                for (int i = 0; i < dev.LogicChannelNum; i++)
                {
                    int chid = i + 1;
                    if (dic.ContainsKey(chid))
                    {
                        // The in-memory values are replaced here, before any device step;
                        // ImportKbValueWnd then works with this updated box.
                        dev.dicChlKBValue[chid] = dic[chid];
                    }
                }
                Client cl = NwCaliEx.Methods.CaliMethodsEx.ClientSelect.GetClient(_listClient, dev.dev.SvrIP);
                if (!_modifyBoxInfo.QccupyAllXwjChl(dev, true))
                {
                    SendTip(Common.Log.Leaver.Error, Resource.FailedToOccupyChannel);
                    frmMessageBox.Show(Resource.FailedToOccupyChannel, Resource.tipMsg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Calibration stays started while the modal ImportKbValueWnd is open. Both dialog
                // outcomes end calibration and release the channels, and only OK shows the success
                // tip and message.
                _modifyBoxInfo.ChlStartCali(dev);
                ImportKbValueWnd f = new ImportKbValueWnd(cl, _caliFunction, _configCali, dev, this);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    _modifyBoxInfo.ChlEndCali(dev);
                    _modifyBoxInfo.QccupyAllXwjChl(dev, false);
                    SendTip(Common.Log.Leaver.Sampl, string.Format(Resource.nwcaliExTaskTip2));
                    frmMessageBox.Show(Resource.nwcaliExTaskTip2, Resource.tipMsg, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    _modifyBoxInfo.ChlEndCali(dev);
                    _modifyBoxInfo.QccupyAllXwjChl(dev, false);
                }
            }
            catch (Exception ex)
            {
                // Ends calibration and releases the channels, the same cleanup as the normal
                // paths, before logging and showing the error.
                _modifyBoxInfo.ChlEndCali(dev);
                _modifyBoxInfo.QccupyAllXwjChl(dev, false);
                LogNC.LogErr("NwcaliExTaskPage ToolStripImportKBValue_Click Exception:" + ex.ToString());
                frmMessageBox.Show(ex.Message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 查询当前选中的机台是否存在有占用的通道
        /// 存在时询问是否释放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripCheckXWJQuery_Click(object sender, EventArgs e)
        {
            try
            {
                if (_isNewCali)
                {
                    NewCali_ToolStripCheckXWJQuery_Click(sender, e);
                    return;
                }
                System.Windows.Forms.TreeNode node = tvBox.SelectedNode;
                bool bHasValue = false;
                // Only a BoxNode selection is checked; for a channel node nothing happens.
                if (node is Common.Cail.BoxNode)
                {
                    CailBox dev = (node as Common.Cail.BoxNode).box;
                    System.Windows.Forms.TreeNodeCollection childrenNodes = node.Nodes;

                    // If QueryDevOccupied returns false, the handler ends without any message.
                    if (_caliFunction.QueryDevOccupied(dev.dev))
                    {
                        //檢測是否存在通道占用
                        foreach (var item in childrenNodes)
                        {
                            // Every child of a box node is treated as a CaliChlNode, and the scan
                            // stops at the first channel whose IsOccupy is set, since one is
                            // enough to offer the release.
                            Common.Cail.CaliChannel chl = (item as CaliChlNode).caliChl;
                            if (chl.IsOccupy)
                            {
                                bHasValue = true;
                                break;
                            }
                        }

                        if (bHasValue)
                        {
                            if (DialogResult.Yes == frmMessageBox.Show(Resource.XwjIsOccupyReleaseOrNo, Resource.tip, MessageBoxButtons.YesNo, MessageBoxIcon.Information))
                            {
                                // On Yes, every child channel is released with
                                // QccupyXwjChl(false), including channels that were not occupied.
                                foreach (var item in childrenNodes)
                                {
                                    Common.Cail.CaliChannel chl = (item as CaliChlNode).caliChl;
                                    _caliFunction.QccupyXwjChl(dev, chl.ChlID, false);
                                }
                            }
                        }
                        else
                        {
                            // Reached when the device query reports occupation but no channel node
                            // in the tree has IsOccupy set.
                            SendTip(Common.Log.Leaver.Sampl, string.Format(Resource.XwjOccupyIsNull));
                            frmMessageBox.Show(Resource.XwjOccupyIsNull,
                                            Resource.tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage ToolStripCheckXWJQuery_Click Exception:" + ex.ToString());
                frmMessageBox.Show(ex.Message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Can be called from worker threads such as ReadKB_Box, because all control access is
        /// inside the delegate passed to CrossThreadAccess.ControlBeginInvoke.
        /// </summary>
        public void SendTip(Common.Log.Leaver leaver, string strMsg)
        {
            try
            {
                CrossThreadAccess.ControlBeginInvoke(this,
                     () =>
                     {
                         // Sampl and other levels use the skin's font color; Warning is orange and
                         // Error uses a fixed hex color.
                         Color c = SkinControl.GetInstance().fontColor;
                         if (leaver == Common.Log.Leaver.Warning)
                         {
                             c = Color.Orange;
                         }
                         else if (leaver == Common.Log.Leaver.Error)
                         {
                             c = ColorTranslator.FromHtml("#FF7E76");
                         }
                         // Putting the caret at the end and setting SelectionColor there colors
                         // only the text appended next, so earlier lines keep their own colors.
                         txtOutputLog.SelectionStart = txtOutputLog.TextLength;
                         if (txtOutputLog.SelectionColor != c)
                         {
                             txtOutputLog.SelectionColor = c;
                         }
                         // Each entry gets a time of day with milliseconds and ends with CRLF,
                         // e.g. "[14:03:07.125] message".
                         txtOutputLog.AppendText(string.Format("[{0}] {1}\r\n", System.DateTime.Now.ToString("HH:mm:ss.fff"), strMsg));

                         // The same text also goes to the file log. Warning and Error keep their
                         // level, and every other level is written with LogHit.
                         if (leaver == Common.Log.Leaver.Warning)
                         {
                             LogNC.LogWarning(strMsg);
                         }
                         else if (leaver == Common.Log.Leaver.Error)
                         {
                             LogNC.LogErr(strMsg);
                         }
                         else
                         {
                             LogNC.LogHit(strMsg);
                         }
                     });
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage SendTip Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// Clears txtOutputLog through ControlBeginInvoke so it can be called from a worker thread;
        /// ToolStripClear_Click clears directly because click events already run on the UI thread.
        /// </summary>
        public void LogClear()
        {
            try
            {
                CrossThreadAccess.ControlBeginInvoke(this,
                () =>
                {
                    txtOutputLog.Clear();
                });
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage LogClear Exception:" + ex.ToString());
            }
        }

        private void ToolStripClear_Click(object sender, EventArgs e)
        {
            try
            {
                txtOutputLog.Clear();
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage ToolStripClear_Click Exception:" + ex.ToString());
            }
        }

        private void ToolStripHistoryLog_Click(object sender, EventArgs e)
        {
            try
            {
                // Builds today's log path under StartupPath\LogData as "Cali" plus a zero-padded
                // four-digit year, two-digit month and two-digit day, then ".log"; month 3 becomes
                // "03".
                string LogPathFile = System.Windows.Forms.Application.StartupPath + "\\LogData\\" + string.Format("Cali{0:D4}{1:D2}{2:D2}.log", System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);
                if (System.IO.File.Exists(LogPathFile))
                {
                    // Explorer's /select argument opens the folder with today's file highlighted.
                    System.Diagnostics.Process.Start("Explorer", "/select," + LogPathFile);
                }
                else
                {
                    // When today's file does not exist, the LogData folder path is passed to
                    // /select instead.
                    LogPathFile = System.Windows.Forms.Application.StartupPath + "\\LogData\\";
                    System.Diagnostics.Process.Start("Explorer", "/select," + LogPathFile);
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage ToolStripHistoryLog_Click Exception:" + ex.ToString());
            }
        }

        private void _caliTask_actSamplEvent(string str)
        {
            try
            {
                // Replaces the sampling status text with the latest string rather than appending
                // to it.
                CrossThreadAccess.ControlInvoke(this,
                () =>
                {
                    txtStatueSampl.Text = str;
                });
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage _caliTask_actSamplEvent Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// 标定计算结果信息
        /// </summary>
        /// <param name="str"></param>
        private void _AutoWnd_actTxtResultsEvent(Common.Log.Leaver leaver, string str)
        {
            try
            {
                // Unlike SendTip, the results box is cleared first, so it only ever holds the
                // latest result. Only Error changes the color; any other level, Warning included,
                // uses the skin's font color.
                CrossThreadAccess.ControlInvoke(this,
                () =>
                {
                    txtResults.Clear();
                    Color c = SkinControl.GetInstance().fontColor;
                    if (leaver == Common.Log.Leaver.Error)
                    {
                        c = ColorTranslator.FromHtml("#FF7E76");
                    }
                    txtResults.SelectionStart = txtResults.TextLength;
                    if (txtResults.SelectionColor != c)
                    {
                        txtResults.SelectionColor = c;
                    }
                    txtResults.AppendText(str);
                });
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage _AutoWnd_actTxtResultsEvent Exception:" + ex.ToString());
            }
        }

        private void btnHideOutputBarArea_Click(object sender, EventArgs e)
        {
            try
            {
                pnlTip.Visible = !pnlTip.Visible;
                btnHideOutputBarAreaText();
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage btnHideOutputBarArea_Click Exception:" + ex.ToString());
            }
        }
        private void btnHideOutputBarAreaText()
        {
            try
            {
                // The arrow points down with the hide text while the panel is visible, and up with
                // the show text while it is hidden.
                if (pnlTip.Visible)
                {
                    btnHideOutputBarArea.Text = "↓" + Resource.HideOutputBarArea + "↓";
                }
                else
                {
                    btnHideOutputBarArea.Text = "↑" + Resource.ShowOutputBarArea + "↑";
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage btnHideOutputBarAreaText Exception:" + ex.ToString());
            }
        }

        public void UpdateERPInfo(string strERPToken, bool isQuality, List<string> listdepartment)
        {
            try
            {
                // Stores the token and quality flag on the page and passes them on to each child
                // window that exists; _caliOnline gets no department list.
                // nwToolStripStartZeroPoint_Click uploads only when _ERPToken is not blank.
                _ERPToken = strERPToken;
                _isQuality = isQuality;
                _AutoWnd?.UpdateERPInfo(strERPToken, isQuality, listdepartment);
                _caliOnline?.UpdateERPInfo(strERPToken, isQuality);
                _manual_EquipAdjustWnd?.UpdateERPInfo(strERPToken, isQuality, listdepartment);
                _manual_caliAccuWnd?.UpdateERPInfo(strERPToken, isQuality, listdepartment);
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage UpdateSELRONIXInfo Exception:" + ex.ToString());
            }
        }

        private void _AutoWnd_switchCalibrationTypeEvemt(CailEnum.AutoCaliType t)
        {
            try
            {
                // Reflects a calibration type chosen inside _AutoWnd onto the matching radio
                // button. A type not listed here leaves the buttons unchanged.
                CrossThreadAccess.ControlInvoke(this,
                () =>
                {
                    if (t == CailEnum.AutoCaliType.CaliFacility)
                    {
                        rbAutoEquipAdjust.Checked = true;
                    }
                    else if (t == CailEnum.AutoCaliType.CaliAccuracy3)
                    {
                        rbAutoCaliAccu.Checked = true;
                    }
                    else if (t == CailEnum.AutoCaliType.CaliAccuracy7)
                    {
                        rbAutoCaliAccu2.Checked = true;
                    }
                    else if (t == CailEnum.AutoCaliType.CaliLine8)
                    {
                        rbAutoLineSequence.Checked = true;
                    }
                    else if (t == CailEnum.AutoCaliType.CaliLine9)
                    {
                        rbAutoLineSequence2.Checked = true;
                    }
                });
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage _AutoWnd_switchCalibrationTypeEvemt Exception:" + ex.ToString());
            }
        }

        private void SwitchInterface_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (_isNewCali)
                {
                    NewCali_SwitchInterface_CheckedChanged(sender, e);
                    return;
                }
                // The panel is emptied and the results box hidden first, then the branch for the
                // checked button adds the one view to show. All five auto modes share _AutoWnd and
                // differ only in the type passed to SwitchInterface; the two manual modes leave
                // txtResults hidden.
                txtResults.Visible = false;
                pnlView.Controls.Clear();
                if (rbAutoEquipAdjust.Checked)
                {
                    txtResults.Visible = true;
                    pnlView.Controls.Add(_AutoWnd);
                    _AutoWnd?.SwitchInterface(CailEnum.AutoCaliType.CaliFacility);
                }
                else if (rbAutoCaliAccu.Checked)
                {
                    txtResults.Visible = true;
                    pnlView.Controls.Add(_AutoWnd);
                    _AutoWnd?.SwitchInterface(CailEnum.AutoCaliType.CaliAccuracy3);
                }
                else if (rbAutoCaliAccu2.Checked)
                {
                    txtResults.Visible = true;
                    pnlView.Controls.Add(_AutoWnd);
                    _AutoWnd?.SwitchInterface(CailEnum.AutoCaliType.CaliAccuracy7);
                }
                else if (rbAutoLineSequence.Checked)
                {
                    txtResults.Visible = true;
                    pnlView.Controls.Add(_AutoWnd);
                    _AutoWnd?.SwitchInterface(CailEnum.AutoCaliType.CaliLine8);
                }
                else if (rbAutoLineSequence2.Checked)
                {
                    txtResults.Visible = true;
                    pnlView.Controls.Add(_AutoWnd);
                    _AutoWnd?.SwitchInterface(CailEnum.AutoCaliType.CaliLine9);
                }
                else if (rbManualEquipAdjust.Checked)
                {
                    pnlView.Controls.Add(_manual_EquipAdjustWnd);
                }
                else if (rbManualCaliAccu.Checked)
                {
                    pnlView.Controls.Add(_manual_caliAccuWnd);
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage SwitchInterface_CheckedChanged Exception:" + ex.ToString());
            }
        }

        public void AutoLineStart()
        {
            // Starts the auto window with _autoLineInfo; _AutoWnd_actAutoLineEnd later raises
            // actAutoLineEnd with that same object.
            _AutoWnd.AutoStart(_autoLineInfo);
        }

        private void _AutoWnd_actAutoLineEnd()
        {
            // Forwards the end of the auto line to actAutoLineEnd subscribers; with no subscriber,
            // ?. makes this do nothing.
            actAutoLineEnd?.Invoke(_autoLineInfo);
        }

        private void ToolStripScanLineCode_Click(object sender, EventArgs e)
        {
            try
            {
                if (_isNewCali)
                {
                    NewCali_ToolStripScanLineCode_Click(sender, e);
                    return;
                }
                // Requires a BoxNode selection; otherwise reading .box throws, and the catch below
                // only logs it without showing a message.
                CailBox dev = (tvBox.SelectedNode as Common.Cail.BoxNode).box;
                ScanLineCodeWnd f = new ScanLineCodeWnd(dev);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                LogNC.LogErr("NwcaliExTaskPage ToolStripScanLineCode_Click Exception:" + ex.ToString());
            }
        }

        private void nwToolStripStartZeroPoint_Click(object sender, EventArgs e)
        {
            if (_isNewCali)
            {
                NewCali_ToolStripStartZeroPoint_Click(sender, e);
                return;
            }
            // Only a BoxNode selection is handled; anything else returns without asking.
            if (!(tvBox.SelectedNode is Common.Cail.BoxNode))
            {
                return;
            }
            CailBox dev = (tvBox.SelectedNode as Common.Cail.BoxNode).box;
            if (DialogResult.Yes == frmMessageBox.Show(Resource.nwcaliExTaskTip3, Resource.tip, MessageBoxButtons.YesNo, MessageBoxIcon.Information))
            {
                // The zero-point calibration runs only after the user answers Yes, with 2 passed
                // as the second argument, and it runs before any upload.
                StartZeroPointCali(dev, 2);
                // The upload happens only when an ERP token is set and only for boxes whose
                // TempType is Chl5. A failed upload shows the uploader's _strErr text, and a
                // successful one posts a tip to the log.
                if (!string.IsNullOrWhiteSpace(_ERPToken))
                {
                    if (dev.TempType == CailEnum.AuxTempType.Chl5)
                    {
                        if (!NwCaliEx.BLL.AuxZeroPointCaliResult_Up.ZeroPointCaliResult_Upload(dev))
                        {
                            frmMessageBox.Show(NwCaliEx.BLL.AuxZeroPointCaliResult_Up._strErr, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            SendTip(Common.Log.Leaver.Sampl, Resource.tcAuxChlZeroCaliUploadSuccess);
                        }
                    }
                }
            }
        }

    }
}
