/*
 * Reads and writes temperature offsets for eight channels (CH1 to CH8) through one of two
 * backends, chosen by which constructor built the form. Every handler branches on _isNewCali and
 * then uses only that backend's box and helper. Offsets are shown as degrees with one decimal
 * place and travel to and from the backend as shorts in tenths of a degree. Loading the form runs
 * a read at once, so the boxes show the backend's values rather than the designer's "0". Set and
 * Read report their result in lbShowText and, when a log was given, through _logInfo.
 */
using System;
using System.Windows.Forms;

using NWControl;
using Common;
using Common.Log;
using NwCaliEx.BLL;
using Common.Cail;
using Common.Resource;
using NwCaliEx.Models;
using Common.NewCali;

namespace TorvaNex.TaskPage
{
    public partial class TempOffsetWnd : NwForm
    {
        /// <summary>
        /// Only the first constructor sets this; on the _isNewCali path it stays null, so every
        /// ?.SendTip call there does nothing.
        /// </summary>
        private ITipLog _logInfo;
        private CailBox _Curbox;
        private CaliFunction _caliFunction;

        /// <summary>
        /// Chooses the backend in each handler: true uses _currXwj and _xwjHelper, false uses
        /// _Curbox and _caliFunction. Only the second constructor sets it to true.
        /// </summary>
        private bool _isNewCali = false;
        private CaliXwjBox _currXwj;
        private XwjHelper _xwjHelper;
        /// <summary>
        /// Builds the form for the CailBox/CaliFunction backend and leaves the Xwj fields null.
        /// </summary>
        public TempOffsetWnd(CailBox box, CaliFunction caliFunction, ITipLog log)
        {
            this.InitializeComponent();
            this.Icon = ProgramImage.Icon;
            // Must come after InitializeComponent, because it writes Text on controls created
            // there, replacing the designer captions with resource strings.
            this.RefreshLanguage();
            _Curbox = box;
            _caliFunction = caliFunction;
            _logInfo = log;
        }

        /// <summary>
        /// Builds the form for the CaliXwjBox/XwjHelper backend; no log is passed, so results are
        /// shown only in lbShowText.
        /// </summary>
        public TempOffsetWnd(CaliXwjBox box, XwjHelper xwjHelper)
        {
            _isNewCali = true;
            this.InitializeComponent();
            this.Icon = ProgramImage.Icon;
            RefreshLanguage();
            _currXwj = box;
            _xwjHelper = xwjHelper;
        }

        private void RefreshLanguage()
        {
            this.Text = Common.Resource.Resource.SetTempOffset;
            this.gpbTempOffset.Text = Common.Resource.Resource.TempOffsetAndSetRange;
            this.btnSet.Text = Common.Resource.Resource.set;
            this.btnRead.Text = Common.Resource.Resource.Read;
            this.btnCancel.Text = Common.Resource.Resource.cancel;
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            try
            {
                // One entry per channel, CH1 first. If float.Parse rejects any text, it throws
                // before anything is sent, and the catch below shows and logs the exception.
                short[] arrayChnlTempOffset = new short[8];

                // Degrees are scaled to tenths and then truncated toward zero: "1.5" gives 15, and
                // "-2.35" gives about -23.5, which becomes -23. The text boxes limit input to
                // -5..5, so the stored values fall in -50..50.
                arrayChnlTempOffset[0] = (short)(float.Parse(ltbChnlValue_1.Text) * 10);
                arrayChnlTempOffset[1] = (short)(float.Parse(ltbChnlValue_2.Text) * 10);
                arrayChnlTempOffset[2] = (short)(float.Parse(ltbChnlValue_3.Text) * 10);
                arrayChnlTempOffset[3] = (short)(float.Parse(ltbChnlValue_4.Text) * 10);
                arrayChnlTempOffset[4] = (short)(float.Parse(ltbChnlValue_5.Text) * 10);
                arrayChnlTempOffset[5] = (short)(float.Parse(ltbChnlValue_6.Text) * 10);
                arrayChnlTempOffset[6] = (short)(float.Parse(ltbChnlValue_7.Text) * 10);
                arrayChnlTempOffset[7] = (short)(float.Parse(ltbChnlValue_8.Text) * 10);
                
                // Both branches send the same array; they differ only in the backend called and in
                // the ID used in the messages.
                if (_isNewCali)
                {
                    // A false result shows the failure text, logs it with Leaver.E and returns; on
                    // success the text is logged with Leaver.W.
                    if (!_xwjHelper.SetAuxTempOffset(_currXwj, arrayChnlTempOffset))
                    {
                        string tip = string.Format(Resource.SetTempOffsetFailed, _currXwj.XwjID);
                        this.lbShowText.Text = tip;
                        _logInfo?.SendTip(Leaver.E, tip);

                        return;
                    }

                    string strSetSuccful =
                        string.Format(Resource.SetTempOffsetSuccessful, _currXwj.XwjID);
                    this.lbShowText.Text = strSetSuccful;
                    _logInfo?.SendTip(Leaver.W, strSetSuccful);
                }
                else
                {
                    if (!_caliFunction.SetAuxTempOffset(_Curbox,
                        arrayChnlTempOffset))
                    {
                        string tip = string.Format(Resource.SetTempOffsetFailed, _Curbox.xwjID);
                        this.lbShowText.Text = tip;
                        _logInfo?.SendTip(Leaver.E, tip);

                        return;
                    }

                    string strSetSuccful = string.Format(Resource.SetTempOffsetSuccessful, _Curbox.xwjID);
                    this.lbShowText.Text = strSetSuccful;
                    _logInfo?.SendTip(Leaver.W, strSetSuccful);
                }
            }
            catch (Exception exp)
            {
                // Catches both parse errors from above and exceptions thrown by either backend,
                // showing the message in the label.
                string strTemp = string.Format("Exception:TempOffsetWnd::btnSet_Click Mes:{0}", exp.Message);
                this.lbShowText.Text = strTemp;
                _logInfo?.SendTip(Leaver.E, strTemp);
            }
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._isNewCali)
                {
                    // Only a true result lets the code below copy _currXwj.TempOffset into the
                    // boxes; on false the boxes keep whatever text they had.
                    if (!this._xwjHelper.GetAuxTempOffset(_currXwj))
                    {
                        string tip = string.Format(Resource.GetTempOffsetFailed, _currXwj.XwjID);
                        this.lbShowText.Text = tip;
                        _logInfo?.SendTip(Leaver.E, tip);
                        return;
                    }

                    // This reverses the Set scaling: 15 * 1f / 10 gives 1.5, shown as "1.5". The
                    // 1f makes the division floating point, since integer division would turn 15
                    // into 1. ToString and float.Parse both use the current culture, so the shown
                    // text parses back in Set.
                    this.ltbChnlValue_1.Text = (this._currXwj.TempOffset[0] * 1f / 10).ToString();
                    this.ltbChnlValue_2.Text = (this._currXwj.TempOffset[1] * 1f / 10).ToString();
                    this.ltbChnlValue_3.Text = (this._currXwj.TempOffset[2] * 1f / 10).ToString();
                    this.ltbChnlValue_4.Text = (this._currXwj.TempOffset[3] * 1f / 10).ToString();
                    this.ltbChnlValue_5.Text = (this._currXwj.TempOffset[4] * 1f / 10).ToString();
                    this.ltbChnlValue_6.Text = (this._currXwj.TempOffset[5] * 1f / 10).ToString();
                    this.ltbChnlValue_7.Text = (this._currXwj.TempOffset[6] * 1f / 10).ToString();
                    this.ltbChnlValue_8.Text = (this._currXwj.TempOffset[7] * 1f / 10).ToString();

                    string strReadSuccful = string.Format(Resource.GetTempOffsetSuccessful, _currXwj.XwjID);
                    this.lbShowText.Text = strReadSuccful;
                    _logInfo?.SendTip(Leaver.W, strReadSuccful);
                    return;
                }
                else
                {
                    // Same flow as the branch above, but the values are read from
                    // _Curbox.ArrayTempOffet after a true result.
                    if (!this._caliFunction.GetAuxTempOffset(
                        this._Curbox))
                    {
                        string tip = string.Format(Resource.GetTempOffsetFailed, _Curbox.xwjID);
                        this.lbShowText.Text = tip;
                        _logInfo?.SendTip(Leaver.E, tip);

                        return;
                    }

                    this.ltbChnlValue_1.Text = (this._Curbox.ArrayTempOffet[0] * 1f / 10).ToString();
                    this.ltbChnlValue_2.Text = (this._Curbox.ArrayTempOffet[1] * 1f / 10).ToString();
                    this.ltbChnlValue_3.Text = (this._Curbox.ArrayTempOffet[2] * 1f / 10).ToString();
                    this.ltbChnlValue_4.Text = (this._Curbox.ArrayTempOffet[3] * 1f / 10).ToString();
                    this.ltbChnlValue_5.Text = (this._Curbox.ArrayTempOffet[4] * 1f / 10).ToString();
                    this.ltbChnlValue_6.Text = (this._Curbox.ArrayTempOffet[5] * 1f / 10).ToString();
                    this.ltbChnlValue_7.Text = (this._Curbox.ArrayTempOffet[6] * 1f / 10).ToString();
                    this.ltbChnlValue_8.Text = (this._Curbox.ArrayTempOffet[7] * 1f / 10).ToString();
                    
                    string strReadSuccful = string.Format(Resource.GetTempOffsetSuccessful, _Curbox.xwjID);
                    this.lbShowText.Text = strReadSuccful;
                    _logInfo?.SendTip(Leaver.W, strReadSuccful);
                    return;
                }
            }
            catch (Exception exp)
            {
                string strTemp = string.Format("Exception:TempOffsetWnd::btnRead_Click Mes:{0}", exp.Message);
                this.lbShowText.Text = strTemp;
                _logInfo?.SendTip(Leaver.E, strTemp);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a caller using ShowDialog see Cancel.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void TempOffsetWnd_Load(object sender, EventArgs e)
        {
            // Reuses the Read handler so opening the form fills the boxes; a failed read leaves
            // the zeros and shows its message in lbShowText.
            this.btnRead_Click(sender, e);
        }
    }
}
