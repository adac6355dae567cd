/*
 * Translates the calibration message-box request types into WinForms button and icon values and
 * shows the box through frmMessageBox. MessageBoxShow reads the request's ShowType and converts
 * only the buttons and icon that this box type uses. It maps the DialogResult back to a
 * ResultTypes value and stores it on the request with SetResult, so the caller reads the answer
 * from the same object it passed in. Each Convert overload logs and returns false on a value it
 * cannot map, and its out parameter then keeps the default assigned on entry.
 */
using System;
using System.Windows.Forms;

using Common;
using Common.NewCali;

using NWControl;

namespace TorvaNex.Models
{
    public class ControlHelper
    {
        /// <summary>
        /// 根据窗体弹框类型转换为消息弹框的按键形式
        /// </summary>
        /// <param name="t"></param>
        /// <param name="dstBtn"></param>
        /// <returns></returns>
        public static bool Convert(CaliMsgShow.MsgBoxBtnTypes t, out MessageBoxButtons dstBtn)
        {
            // dstBtn is assigned before the try, so the out parameter always has a value. On an
            // unmapped value or an exception the caller gets OK together with false.
            dstBtn = MessageBoxButtons.OK;
            try
            {
                switch (t)
                {
                    case CaliMsgShow.MsgBoxBtnTypes.BtnOK:
                        dstBtn = MessageBoxButtons.OK;
                        break;
                    case CaliMsgShow.MsgBoxBtnTypes.BtnOkCancel:
                        dstBtn = MessageBoxButtons.OKCancel;
                        break;
                    case CaliMsgShow.MsgBoxBtnTypes.BtnAbortRetryIgnore:
                        dstBtn = MessageBoxButtons.AbortRetryIgnore;
                        break;
                    case CaliMsgShow.MsgBoxBtnTypes.BtnYesNoCancel:
                        dstBtn = MessageBoxButtons.YesNoCancel;
                        break;
                    case CaliMsgShow.MsgBoxBtnTypes.BtnYesNo:
                        dstBtn = MessageBoxButtons.YesNo;
                        break;
                    case CaliMsgShow.MsgBoxBtnTypes.BtnRetryCancel:
                        dstBtn = MessageBoxButtons.RetryCancel;
                        break;
                    // Any value outside the six cases, for example an int cast to the enum, lands
                    // here. It is logged and reported as false while dstBtn stays OK.
                    default:
                        LogNC.LogErr(string.Format("不支持转换类型:{0}", t.ToString()));
                        return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Convert Exception:" + ex.ToString());
                return false;
            }

        }
        /// <summary>
        /// 根据窗体图标转换为消息弹框的图标
        /// </summary>
        /// <param name="t"></param>
        /// <param name="dstBtn"></param>
        /// <returns></returns>
        public static bool Convert(CaliMsgShow.MsgBoxIconTypes t, out MessageBoxIcon dstBtn)
        {
            // On failure the icon stays None, so the box can still be shown, just without an icon.
            dstBtn = MessageBoxIcon.None;
            try
            {
                switch (t)
                {
                    case CaliMsgShow.MsgBoxIconTypes.IconNone:
                        dstBtn = MessageBoxIcon.None;
                        break;
                    case CaliMsgShow.MsgBoxIconTypes.IconError:
                        dstBtn = MessageBoxIcon.Error;
                        break;
                    case CaliMsgShow.MsgBoxIconTypes.IconQuestion:
                        dstBtn = MessageBoxIcon.Question;
                        break;
                    case CaliMsgShow.MsgBoxIconTypes.IconWarn:
                        dstBtn = MessageBoxIcon.Warning;
                        break;
                    case CaliMsgShow.MsgBoxIconTypes.IconInfor:
                        dstBtn = MessageBoxIcon.Information;
                        break;
                    default:
                        LogNC.LogErr(string.Format("不支持转换类型:{0}", t.ToString()));
                        return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Convert Exception:" + ex.ToString());
                return false;
            }

        }

        /// <summary>
        /// 按键结果转换
        /// </summary>
        /// <param name="t"></param>
        /// <param name="dstBtn"></param>
        /// <returns></returns>
        public static bool Convert(DialogResult t, out CaliMsgShow.ResultTypes dstBtn)
        {
            // If the dialog result cannot be mapped, the caller receives ResultNone rather than a
            // guessed answer.
            dstBtn = CaliMsgShow.ResultTypes.ResultNone;
            try
            {
                switch (t)
                {
                    case DialogResult.None:
                        dstBtn = CaliMsgShow.ResultTypes.ResultNone;
                        break;
                    case DialogResult.OK:
                        dstBtn = CaliMsgShow.ResultTypes.ResultOK;
                        break;
                    case DialogResult.Cancel:
                        dstBtn = CaliMsgShow.ResultTypes.ResultCancel;
                        break;
                    case DialogResult.Abort:
                        dstBtn = CaliMsgShow.ResultTypes.ResultAbort;
                        break;
                    case DialogResult.Retry:
                        dstBtn = CaliMsgShow.ResultTypes.ResultRetry;
                        break;
                    case DialogResult.Ignore:
                        dstBtn = CaliMsgShow.ResultTypes.ResultIgnore;
                        break;
                    case DialogResult.Yes:
                        dstBtn = CaliMsgShow.ResultTypes.ResultYes;
                        break;
                    case DialogResult.No:
                        dstBtn = CaliMsgShow.ResultTypes.ResultNo;
                        break;
                    // Only the eight DialogResult values listed above are mapped. Any other value
                    // is logged and yields false with ResultNone.
                    default:
                        LogNC.LogErr(string.Format("不支持转换类型:{0}", t.ToString()));
                        return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Convert Exception:" + ex.ToString());
                return false;
            }
        }

        public static void MessageBoxShow(CaliMsgShow caliMsgShow)
        {
            try
            {
                // These defaults are what ShowNormal and ShowTitle effectively use, since those
                // branches never pass btn or icon.
                MessageBoxButtons btn = MessageBoxButtons.OK;
                MessageBoxIcon icon = MessageBoxIcon.None;
                if (CaliMsgShow.BoxShowTypes.ShowYesNo == caliMsgShow.ShowType
                    || CaliMsgShow.BoxShowTypes.ShowYesNoIcon == caliMsgShow.ShowType)
                {
                    // The bool result is ignored. If the conversion fails, btn stays OK and the
                    // box still shows with a single OK button.
                    Convert(caliMsgShow.BtnType, out btn);
                }
                if (CaliMsgShow.BoxShowTypes.ShowYesNoIcon == caliMsgShow.ShowType)
                {
                    // Icons are converted only for ShowYesNoIcon, the one branch that passes an
                    // icon to frmMessageBox.
                    Convert(caliMsgShow.IconType, out icon);
                }
                // rst starts as ResultOK, so ShowNormal and ShowTitle, whose box result is never
                // read, always report OK.
                CaliMsgShow.ResultTypes rst = CaliMsgShow.ResultTypes.ResultOK;
                switch (caliMsgShow.ShowType)
                {
                    case CaliMsgShow.BoxShowTypes.ShowNormal:
                        frmMessageBox.Show(caliMsgShow.Content);
                        break;
                    case CaliMsgShow.BoxShowTypes.ShowTitle:
                        frmMessageBox.Show(caliMsgShow.Content, caliMsgShow.Title);
                        break;
                    case CaliMsgShow.BoxShowTypes.ShowYesNo:
                        // Convert writes ResultNone into rst before mapping. An unmapped answer
                        // therefore replaces the initial ResultOK with ResultNone instead of
                        // leaving OK.
                        Convert(frmMessageBox.Show(caliMsgShow.Content, caliMsgShow.Title, btn), out rst);
                        break;
                    case CaliMsgShow.BoxShowTypes.ShowYesNoIcon:
                        Convert(frmMessageBox.Show(caliMsgShow.Content, caliMsgShow.Title, btn, icon), out rst);
                        break;
                    default:
                        LogNC.LogErr(string.Format("不支持消息框弹框类型:{0}", caliMsgShow.ShowType.ToString()));
                        // An unknown ShowType shows nothing and records ResultNone. The early
                        // return keeps the SetResult below from running for this case.
                        caliMsgShow.SetResult(CaliMsgShow.ResultTypes.ResultNone);
                        return;
                }
                caliMsgShow.SetResult(rst);
            }
            catch (Exception ex)
            {
                // If showing or SetResult throws, the error is only logged and the request's
                // result is not updated here.
                LogNC.LogErr(ex.ToString());
            }
        }
    }
}
