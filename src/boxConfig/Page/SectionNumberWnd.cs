/*
 * Lets the user pick voltage and current segment counts for a box, in one of two modes chosen by
 * _isNewCali. The new mode tests _xwjConf flags and reads the present counts from _xwjBox. The
 * other mode tests the eboxConfig list from _boxConfig and reads from _box. Every method repeats
 * the same mode and feature tests, so a count is shown, filled, checked, saved and reset only when
 * its feature is present. LoadPageWnd fills the combo boxes, VerifyParameIsLegal rejects an empty
 * choice, and SaveParame parses the choices into the config and builds _strTipModify; validation
 * must pass before saving, because int.Parse throws on empty text.
 */
using Common;
using Common.Cail;
using Common.NewCali;
using NWControl;
using System;
using System.Windows.Forms;
using Resource = Common.Resource;

namespace TorvaNex.boxConfig.Page
{
    /// <summary>
    /// 段数设置控件
    /// </summary>
    public partial class SectionNumberWnd : boxPageBasisWnd
    {
        /// <summary>
        /// Builds the controls, then replaces the designer's fixed Chinese captions with resource
        /// strings.
        /// </summary>
        public SectionNumberWnd()
        {
            InitializeComponent();
            RefreshLanguage();
        }

        /// <summary>
        /// Sets the captions from Resource; the group title joins two resource strings with a space
        /// between them.
        /// </summary>
        public void RefreshLanguage()
        {
            grpSectionNumber.Text = Resource.Resource.SegmID + " " + Resource.Resource.set;
            lblVoltSection.Text = Resource.Resource.NumberOfVoltageSegments;
            lblcurrentSection.Text = Resource.Resource.NumberOfCurrentSegments;
            btnDefault.Text = Resource.Resource.Default;
        }

        /// <summary>
        /// Shows an error box and returns false for the first enabled count left empty, checking
        /// voltage before current. A count whose feature is absent is not checked, so its combo may
        /// stay empty.
        /// </summary>
        public override bool VerifyParameIsLegal()
        {
            if (_isNewCali)
            {
                if (_xwjConf.Has(CaliXwjConfig.ConfTypes.VoltNumber) && string.IsNullOrWhiteSpace(cmbVoltSection.Text))
                {
                    frmMessageBox.Show(Resource.Resource.PleaseSelectNumberOfVoltageSegments, Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                if (_xwjConf.Has(CaliXwjConfig.ConfTypes.CurNumber) && string.IsNullOrWhiteSpace(cmbcurrentSection.Text))
                {
                    frmMessageBox.Show(Resource.Resource.PleaseSelectNumberOfCurrentSegments, Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            else
            {
                if (_boxConfig.GetListBoxConfig().Contains(eboxConfig.FTChangeVolatage) && string.IsNullOrWhiteSpace(cmbVoltSection.Text))
                {
                    frmMessageBox.Show(Resource.Resource.PleaseSelectNumberOfVoltageSegments, Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                if (_boxConfig.GetListBoxConfig().Contains(eboxConfig.FTChangeCurrent) && string.IsNullOrWhiteSpace(cmbcurrentSection.Text))
                {
                    frmMessageBox.Show(Resource.Resource.PleaseSelectNumberOfCurrentSegments, Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Shows each panel only when its count is configurable in the active mode, using the same
        /// tests as loading, checking and saving.
        /// </summary>
        public override void ShowHide()
        {
            if (_isNewCali)
            {
                pnlVoltSection.Visible = _xwjConf.Has(CaliXwjConfig.ConfTypes.VoltNumber);
                pnlcurrentSection.Visible = _xwjConf.Has(CaliXwjConfig.ConfTypes.CurNumber);
            }
            else
            {
                pnlVoltSection.Visible = _boxConfig.GetListBoxConfig().Contains(eboxConfig.FTChangeVolatage);
                pnlcurrentSection.Visible = _boxConfig.GetListBoxConfig().Contains(eboxConfig.FTChangeCurrent);
            }
        }

        public override void LoadPageWnd()
        {
            if (_isNewCali)
            {
                if (_xwjConf.Has(CaliXwjConfig.ConfTypes.VoltNumber))
                {
                    // Clearing first keeps repeated loads from adding 1 to 3 a second time.
                    cmbVoltSection.Items.Clear();
                    for (var i = 0; i < 3; i++)
                    {
                        cmbVoltSection.Items.Add(i + 1);
                    }
                    // Items are the integers 1, 2 and 3, and Text is set to the box's present
                    // count as a string; for example, a count of 2 becomes "2", which matches the
                    // item shown as 2.
                    cmbVoltSection.Text = _xwjBox.VoltSegNum.ToString();
                }
                if (_xwjConf.Has(CaliXwjConfig.ConfTypes.CurNumber))
                {
                    cmbcurrentSection.Items.Clear();
                    for(var i = 0; i < 3; i++)
                    {
                        cmbcurrentSection.Items.Add(i + 1);
                    }
                    cmbcurrentSection.Text = _xwjBox.CurrSegNum.ToString();
                }
            }
            else
            {
                if (_boxConfig.GetListBoxConfig().Contains(eboxConfig.FTChangeVolatage))
                {
                    cmbVoltSection.Items.Clear();
                    for (var i = 0; i < 3; i++)
                    {
                        cmbVoltSection.Items.Add(i + 1);
                    }
                    // Same filling as the new mode, but the present counts come from _box's period
                    // numbers.
                    cmbVoltSection.Text = _box.VoltPeriodNumber.ToString();
                }
                if (_boxConfig.GetListBoxConfig().Contains(eboxConfig.FTChangeCurrent))
                {
                    cmbcurrentSection.Items.Clear();
                    for (var i = 0; i < 3; i++)
                    {
                        cmbcurrentSection.Items.Add(i + 1);
                    }
                    cmbcurrentSection.Text = _box.CurrPeriodNumber.ToString();
                }
            }
        }

        public override void SaveParame()
        {
            // Reset first, so a message from an earlier save does not carry over; a count that did
            // not change adds nothing.
            _strTipModify = "";
            if (_isNewCali)
            {
                if (_xwjConf.Has(CaliXwjConfig.ConfTypes.VoltNumber))
                {
                    _xwjConf.VoltSegNum = int.Parse(cmbVoltSection.Text);
                }
                if (_xwjConf.Has(CaliXwjConfig.ConfTypes.CurNumber))
                {
                    _xwjConf.CurrSegNum = int.Parse(cmbcurrentSection.Text);
                }

                // Compares the box's present count with the value just stored. For example, if the
                // box has 2 and the user picks 3, the tip becomes ModifVoltSegme formatted with 3.
                if (_xwjConf.Has(CaliXwjConfig.ConfTypes.VoltNumber) && _xwjBox.VoltSegNum != _xwjConf.VoltSegNum)
                {
                    _strTipModify = string.Format(Resource.Resource1.ModifVoltSegme, _xwjConf.VoltSegNum);
                }
                if (_xwjConf.Has(CaliXwjConfig.ConfTypes.CurNumber) && _xwjBox.CurrSegNum != _xwjConf.CurrSegNum)
                {
                    // Appends rather than assigns, so when both counts change the tip holds both
                    // messages, voltage first.
                    _strTipModify += string.Format(Resource.Resource1.ModifCurrSegme, _xwjConf.CurrSegNum);
                }
            }
            else
            {
                if (_boxConfig.GetListBoxConfig().Contains(eboxConfig.FTChangeVolatage))
                {
                    // Same flow for the other mode, writing nVoltSection and nCurrSection on
                    // _boxConfig and comparing them with _box's period numbers.
                    _boxConfig.nVoltSection = int.Parse(cmbVoltSection.Text);
                }
                if (_boxConfig.GetListBoxConfig().Contains(eboxConfig.FTChangeCurrent))
                {
                    _boxConfig.nCurrSection = int.Parse(cmbcurrentSection.Text);
                }
                if (_boxConfig.GetListBoxConfig().Contains(eboxConfig.FTChangeVolatage) && _box.VoltPeriodNumber != _boxConfig.nVoltSection)
                {
                    _strTipModify = string.Format(Resource.Resource1.ModifVoltSegme, _boxConfig.nVoltSection);
                }
                if (_boxConfig.GetListBoxConfig().Contains(eboxConfig.FTChangeCurrent) && _box.CurrPeriodNumber != _boxConfig.nCurrSection)
                {
                    _strTipModify += string.Format(Resource.Resource1.ModifCurrSegme, _boxConfig.nCurrSection);
                }
            }
        }

        /// <summary>
        /// Sets each enabled combo to 3, the largest listed count; nothing reaches the config until
        /// SaveParame runs.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            if (_isNewCali)
            {
                if (_xwjConf.Has(CaliXwjConfig.ConfTypes.VoltNumber))
                {
                    cmbVoltSection.Text = "3";
                }
                if (_xwjConf.Has(CaliXwjConfig.ConfTypes.CurNumber))
                {
                    cmbcurrentSection.Text = "3";
                }
            }
            else
            {
                if (_boxConfig.GetListBoxConfig().Contains(eboxConfig.FTChangeVolatage))
                {
                    cmbVoltSection.Text = "3";
                }
                if (_boxConfig.GetListBoxConfig().Contains(eboxConfig.FTChangeCurrent))
                {
                    cmbcurrentSection.Text = "3";
                }
            }
        }
    }
}
