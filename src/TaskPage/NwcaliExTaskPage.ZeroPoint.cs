/*
 * Runs zero-point calibration and reads stored zero-point info for the channel or box selected in
 * the tvBox tree. The toolbar handlers look at the selected node and pick a path. For a channel,
 * or a box that supports the newer scheme, CaliZeroPointWnd collects per-channel range choices,
 * and that dictionary goes to StartRangeZeroPointCali. Older boxes go through StartZeroPointCali
 * on the whole box. Each path takes channels in the same order: occupy them, enter calibration,
 * run the command, then end calibration and release the occupation. Results are shown through
 * CrossThreadAccess.ControlInvoke, and a whole-box read runs on a background thread.
 */
using Common;
using Common.Cail;
using Common.FunctionalFormula;
using Common.Log;
using Common.Resource;
using Network;
using NPOI.SS.Formula.Functions;
using NwCaliEx;
using NwCaliEx.BLL;
using NwCaliEx.Methods;
using TorvaNex.ModifyBoxParam;
using NWControl;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TorvaNex.TaskPage
{
    public partial class NwcaliExTaskPage : NwFormNone, ITipLog
    {
        /// <summary>
        /// Box-wide calibration: every channel of the box is occupied and switched into
        /// calibration, and one zero-point command is sent with ZeroCaliType (the handler passes
        /// 0).
        /// </summary>
        private void StartZeroPointCali(CailBox box, byte ZeroCaliType)
        {
            try
            {
                // 占用整块机箱
                if (!_modifyBoxInfo.QccupyAllXwjChl(box, true))
                {
                    // Occupation failed, so calibration was never started and nothing here is
                    // released.
                    SendTip(Leaver.Middle, Resource.FailedToOccupyChannel);
                    frmMessageBox.Show(Resource.FailedToOccupyChannel, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                _modifyBoxInfo.ChlStartCali(box);

                var strInfo = "";
                // strInfo receives the result text in both outcomes; bOk only decides whether it
                // is shown as a tip or as an error.
                var bOk = _modifyBoxInfo.SetStartZeroPointCali(box, ZeroCaliType, ref strInfo);
                // 释放整块机箱
                CrossThreadAccess.ControlInvoke(this, () =>
                {
                    // Cleanup reverses the start order: calibration mode is ended before the
                    // occupation is released.
                    _modifyBoxInfo.ChlEndCali(box);
                    _modifyBoxInfo.QccupyAllXwjChl(box, false);

                    if (bOk)
                    {
                        SendTip(Leaver.Info, string.Format(strInfo));
                        frmMessageBox.Show(string.Format(strInfo), Resource.tipMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        SendTip(Leaver.Middle, string.Format(strInfo));
                        frmMessageBox.Show(string.Format(strInfo), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                });
            }
            catch (Exception ex)
            {
                // The same two-step cleanup as the normal path, but the exception is only reported
                // as a tip, with no dialog.
                _modifyBoxInfo.ChlEndCali(box);
                _modifyBoxInfo.QccupyAllXwjChl(box, false);
                SendTip(Leaver.Middle, "NwcaliExTaskPage StartZeroPointCali Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// 以量程为单位启动零点校准
        /// </summary>
        /// <param name="box"></param>
        /// <param name="NewZeroCaliType"></param>
        /// <param name="dicChlRangeZeroPoint"></param>
        private void StartRangeZeroPointCali(CailBox box, byte NewZeroCaliType, Dictionary<int, Dictionary<int, CailEnum.CaliZeroPointType>> dicChlRangeZeroPoint)
        {
            // Occupies and starts calibration on each channel named by the keys of
            // dicChlRangeZeroPoint, then runs range-based zero-point calibration for all of them
            // in one call.
            // A refusal releases the channels occupied before it; a channel another client holds stays held.
            var occupied = new List<int>();
            // Cleans up only the channels recorded in occupied. Example: keys 1, 2, 3 where
            // channel 3 cannot be occupied; release ends calibration and frees channels 1 and 2,
            // and channel 3 is left alone.
            Action release = () => occupied.ForEach(chlid => { _caliFunction.ChlEndCali(box, chlid); _modifyBoxInfo.QccupyXwjChl(box, chlid, false); });
            try
            {
                // 占用要校准的通道
                foreach (var im in dicChlRangeZeroPoint)
                {
                    var chlid = im.Key;
                    if (!_modifyBoxInfo.QccupyXwjChl(box, chlid, true))
                    {
                        var strM = string.Format(Resource1.ChlFailedOccupyEndAdjustment, chlid);
                        SendTip(Leaver.Middle, strM);
                        release();
                        frmMessageBox.Show(strM, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // Recorded before ChlStartCali, so a channel that was occupied but failed to
                    // enter calibration is still released by release().
                    occupied.Add(chlid);

                    if (!_caliFunction.ChlStartCali(box, chlid))
                    {
                        var strM = string.Format(Resource1.ChlFailedEnterEndAdjustment, chlid);
                        SendTip(Leaver.Middle, strM);
                        release();
                        frmMessageBox.Show(strM, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                SendTip(Leaver.Info, string.Format(Resource1.searchZeroCaliResultWait10s, box));

                var strInfo = "";
                // One call sends the range zero-point types for every channel in the dictionary;
                // strInfo carries the text for either outcome.
                var bOk = _caliFunction.SetStartRangeZeroPointCali(box, NewZeroCaliType, dicChlRangeZeroPoint, ref strInfo);

                // This normal-path cleanup walks every key. A failure to end calibration or to
                // release a channel is reported, and the loop moves on to the next channel.
                CrossThreadAccess.ControlInvoke(this, () =>
                {
                    // 释放通道
                    foreach (var im in dicChlRangeZeroPoint)
                    {
                        var chlid = im.Key;
                        if (!_caliFunction.ChlEndCali(box, chlid))
                        {
                            SendTip(Leaver.Middle, string.Format(Resource1.ChlEndCaliEndAdjus, chlid));
                        }

                        if (!_modifyBoxInfo.QccupyXwjChl(box, chlid, false))
                        {
                            SendTip(Leaver.Middle, string.Format(Resource1.QccupyReleaseFailedEndAdjus, chlid));
                        }
                    }
                    if (bOk)
                    {
                        SendTip(Leaver.Info, string.Format(strInfo));
                        frmMessageBox.Show(string.Format(strInfo), Resource.tipMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        SendTip(Leaver.Middle, string.Format(strInfo));
                        frmMessageBox.Show(string.Format(strInfo), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                });

            }
            catch (Exception ex)
            {
                // 释放通道
                foreach (var im in dicChlRangeZeroPoint)
                {
                    var chlid = im.Key;
                    if (!_caliFunction.ChlEndCali(box, chlid))
                    {
                        SendTip(Leaver.Middle, string.Format(Resource1.ChlEndCaliEndAdjus, chlid));
                    }

                    if (!_modifyBoxInfo.QccupyXwjChl(box, chlid, false))
                    {
                        SendTip(Leaver.Middle, string.Format(Resource1.QccupyReleaseFailedEndAdjus, chlid));
                    }
                }
                SendTip(Leaver.Middle, "NwcaliExTaskPage StartRangeZeroPointCali Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// When _isNewCali is set, the whole action goes to the new-calibration handler. Otherwise
        /// a channel node always uses range calibration on that one channel. For a box node,
        /// SupportNewZeroPointCali is checked before SupportZeroPointCali, so a box with both flags
        /// takes the range path.
        /// </summary>
        private void nwToolStripStartMainChlZeroPoint_Click(object sender, EventArgs e)
        {
            if (_isNewCali)
            {
                NewCali_ToolStripStartMainChlZeroPoint_Click(sender, e);
                return;
            }

            var node = tvBox.SelectedNode;
            if (node is CaliChlNode)
            {
                var chl = (node as CaliChlNode).caliChl;
                var box = chl.Box;
                // 以量程为单位进行零点校准
                var ListCaliChl = new List<CaliChannel>();
                ListCaliChl.Add(chl);
                var frmCaliZeroPointWnd = new CaliZeroPointWnd();
                frmCaliZeroPointWnd.ListCaliChl = ListCaliChl;
                // Cancelling the dialog returns before any channel is occupied.
                if (frmCaliZeroPointWnd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                var dicChlRangeZeroPoint = frmCaliZeroPointWnd.DicChlRangeZeroPoint;
                StartRangeZeroPointCali(box, 0, dicChlRangeZeroPoint);
            }
            else if (node is BoxNode)
            {
                var box = (node as BoxNode).box;
                if (box.SupportNewZeroPointCali)
                {
                    // 以量程为单位进行零点校准
                    _caliSelectDev.Init();
                    var ListCaliChl = _caliSelectDev.GetBoxlistChl(box);
                    var frmCaliZeroPointWnd = new CaliZeroPointWnd();
                    frmCaliZeroPointWnd.ListCaliChl = ListCaliChl;
                    if (frmCaliZeroPointWnd.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    var dicChlRangeZeroPoint = frmCaliZeroPointWnd.DicChlRangeZeroPoint;
                    StartRangeZeroPointCali(box, 0, dicChlRangeZeroPoint);
                }
                else if (box.SupportZeroPointCali)
                {
                    StartZeroPointCali(box, 0);
                }
                else
                {
                    var strInfo = Resource.xwjNotSupportZeroCali;
                    SendTip(Leaver.Middle, string.Format(strInfo));
                    frmMessageBox.Show(string.Format(strInfo), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// A channel node is read synchronously on the UI thread. A box node is read on a separate
        /// thread because it loops over every logical channel.
        /// </summary>
        private void nwToolStripReadZeroPointInfo_Click(object sender, EventArgs e)
        {
            var node = tvBox.SelectedNode;
            if (node is CaliChlNode)
            {
                // 获取节点对应的通道
                var chl = (node as CaliChlNode).caliChl;
                // 占用通道
                if (!_caliFunction.QccupyXwjChl(chl.Box, chl.ChlID, true))
                {
                    SendTip(Leaver.Middle, Resource.FailedToOccupyChannel);
                    frmMessageBox.Show(Resource.FailedToOccupyChannel, Resource.tipMsg, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                try
                {
                    // These calls sit inside try, so the finally block ends calibration and frees
                    // the channel even if the read throws. The exception still propagates, and the
                    // completion tip below is skipped.
                    _caliFunction.ChlStartCali(chl.Box, chl.ChlID);
                    _manual_EquipAdjustWnd.ReadZeroPointInfo_CaliChl(chl);
                }
                finally
                {
                    _caliFunction.ChlEndCali(chl.Box, chl.ChlID);
                    _caliFunction.QccupyXwjChl(chl.Box, chl.ChlID, false);
                }
                SendTip(Leaver.Info, string.Format(Resource1.ZeroReadFinish, chl));
            }
            else if (node is BoxNode)
            {
                var box = (node as BoxNode).box;
                // The box is passed as the thread start argument and cast back inside
                // ReadZeroPointInfo_Box. As a background thread it does not keep the process alive
                // at exit.
                new System.Threading.Thread(ReadZeroPointInfo_Box) { IsBackground = true }.Start(box);
            }
        }

        private void ReadZeroPointInfo_Box(object obj)
        {
            var box = obj as CailBox;
            try
            {
                // 根据机箱，获取机箱所属的客户端
                BTS.RefreshLanguage(_configCali.Language, null, true);
                // The client is chosen from _listClient by the box's server IP, and that client
                // supplies each channel object in the loop below.
                var cli = CaliMethodsEx.ClientSelect.GetClient(_listClient, box.dev.SvrIP);
                // 占用机箱
                if (!_modifyBoxInfo.QccupyAllXwjChl(box, true))
                {
                    SendTip(Leaver.Middle, Resource.FailedToOccupyChannel);
                    frmMessageBox.Show(Resource.FailedToOccupyChannel, Resource.tipMsg, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                _modifyBoxInfo.ChlStartCali(box);
                // Channels are read in index order from 0 to LogicChannelNum - 1, with a tip after
                // each. Example: LogicChannelNum 8 reads channels 0 to 7.
                for (var i = 0; i < box.LogicChannelNum; i++)
                {
                    var chl = cli.GetCailChannel(box, i);
                    _manual_EquipAdjustWnd.ReadZeroPointInfo_CaliChl(chl);
                    SendTip(Leaver.Info, string.Format(Resource1.ZeroReadFinish, chl));
                }
                // Cleanup runs only after every channel has been read. If one read throws, the
                // catch block performs the same release instead.
                _modifyBoxInfo.ChlEndCali(box);
                _modifyBoxInfo.QccupyAllXwjChl(box, false);
            }
            catch (Exception ex)
            {
                _modifyBoxInfo.ChlEndCali(box);
                _modifyBoxInfo.QccupyAllXwjChl(box, false);
                // Errors on this thread go to LogNC rather than the tip pane.
                LogNC.LogErr("NwcaliExTaskPage ReadZeroPointInfo_Box Exception:" + ex.ToString());
            }
        }
        #region Dispose
        /// <summary>
        /// When disposing is true, the designer components container is disposed before the base
        /// form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
