/*
 * Ends a calibration on a box and reports the outcome to the user in three variants. Each first
 * ends calibration and releases channels through _modifyBoxInfo or _caliFunction, then logs a tip
 * with SendTip and shows a modal message box. bOk selects a Hardware-level tip with a warning icon
 * and the tip title, otherwise an Error-level tip with an error icon and the error title.
 * EleEndCali wraps strInfo in a resource format string, while the other two show strInfo as given.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using NwCaliEx;
using NWControl;
using Common.Cail;
using Common.Log;
using static Common.Cail.CailEnum;
using Common.FlatFiale;
using Common;
using CommonCtrl;
using TorvaNex.TaskPage;
using NPOI.SS.Formula.Functions;

namespace TorvaNex.TaskPage
{
    public partial class NwcaliExTaskPage : NwFormNone, ITipLog 
    {
        /// <summary>
        /// Static, so one map is shared by every instance of the page for the life of the process.
        /// </summary>
        public static Dictionary<string,bool> DicXWJLangIsTrue=new Dictionary<string, bool>();

        private void EleEndCali(CailBox box,bool bOk,string strInfo)
        {
            // Channel state is reset before the modal box, so it does not wait on the user closing
            // the dialog.
            _modifyBoxInfo.ChlEndCali(box);
            _modifyBoxInfo.QccupyAllXwjChl(box, false);
            if (bOk)
            {
                SendTip(Leaver.Hardware, string.Format(Common.Resource.Resource1.ClearEERestartSearchAgain,strInfo));
                NWControl.frmMessageBox.Show(string.Format(Common.Resource.Resource1.ClearEERestartSearchAgain,strInfo)
                        , CommonCtrl.MultiLanguage.MultiLanguageManager.GetIns().GetResString(Common.Resource.Resource.tipMsg), MessageBoxButtons.OK
                       , MessageBoxIcon.Warning);
            }
            else
            {
                    SendTip(Leaver.Error, string.Format(Common.Resource.Resource1.ClearEERestartSearchAgain, strInfo));
                    NWControl.frmMessageBox.Show(string.Format(Common.Resource.Resource1.ClearEERestartSearchAgain,strInfo)
                      , CommonCtrl.MultiLanguage.MultiLanguageManager.GetIns().GetResString(Common.Resource.Resource.error), MessageBoxButtons.OK
                     , MessageBoxIcon.Error);
                
            }
     
        }
        private void EleEndCaliAndShow(CailBox box,bool bOk, string strInfo)
        {
            _modifyBoxInfo.ChlEndCali(box);
            _modifyBoxInfo.QccupyAllXwjChl(box, false);
            if (bOk)
            {
                // string.Format with no arguments still parses braces, so strInfo must not hold an
                // unmatched { or }, or a FormatException is thrown.
                SendTip(Leaver.Hardware, string.Format(strInfo));
                NWControl.frmMessageBox.Show(string.Format(strInfo)
                        , CommonCtrl.MultiLanguage.MultiLanguageManager.GetIns().GetResString(Common.Resource.Resource.tipMsg), MessageBoxButtons.OK
                       , MessageBoxIcon.Warning);
            }
            else
            {
                SendTip(Leaver.Error, string.Format(strInfo));
                NWControl.frmMessageBox.Show(string.Format(strInfo)
                      , CommonCtrl.MultiLanguage.MultiLanguageManager.GetIns().GetResString(Common.Resource.Resource.error), MessageBoxButtons.OK
                     , MessageBoxIcon.Error);

            }

        }

        private void EleAllChlEndCaliAndShow(CailBox box, bool bOk, string strInfo)
        {
            // Only the outer keys are read, as channel numbers; the per-range zero-point types are
            // ignored here. An empty map ends no channel but still shows the message.
            Dictionary<int, Dictionary<int, CaliZeroPointType>> dicChlRangeZeroPoint = Common.FlatFiale.LogFile.CurRwView.GetLogZeroPoint();

            foreach (KeyValuePair<int, Dictionary<int, CaliZeroPointType>> KV in dicChlRangeZeroPoint)
            {
                int iChl = KV.Key;
                bool bEndCaliOk = _caliFunction.ChlEndCali(box, iChl);
                // A failed end is only reported; the loop goes on, and this channel's release is
                // still attempted.
                if (bEndCaliOk == false)
                {
                    SendTip(Leaver.Error, string.Format(Common.Resource.Resource1.ChlEndCaliEndAdjus, iChl));
                }

                // Release runs for every listed channel, whether or not its calibration ended
                // successfully.
                bool bOccupy = _modifyBoxInfo.QccupyXwjChl(box, iChl, false);
                if (bOccupy == false)
                {
                    SendTip(Leaver.Error, string.Format(Common.Resource.Resource1.QccupyReleaseFailedEndAdjus, iChl));
                }
            }

            // The icon and title follow the caller's bOk only; per-channel failures above do not
            // change them.
            if (bOk)
            {
                SendTip(Leaver.Hardware, string.Format(strInfo));
                NWControl.frmMessageBox.Show(string.Format(strInfo)
                        , CommonCtrl.MultiLanguage.MultiLanguageManager.GetIns().GetResString(Common.Resource.Resource.tipMsg), MessageBoxButtons.OK
                       , MessageBoxIcon.Warning);
            }
            else
            {
                SendTip(Leaver.Error, string.Format(strInfo));
                NWControl.frmMessageBox.Show(string.Format(strInfo)
                      , CommonCtrl.MultiLanguage.MultiLanguageManager.GetIns().GetResString(Common.Resource.Resource.error), MessageBoxButtons.OK
                     , MessageBoxIcon.Error);
            }
        }
    }
}
