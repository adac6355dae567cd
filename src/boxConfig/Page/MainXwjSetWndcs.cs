/*
 * Fills a sample-rate list and a constant-voltage-discharge check box from one of two box models,
 * chosen by _isNewCali: the _xwjBox model with CaliEnum, or the _box model with CailEnum. The
 * choices are written into the matching pending config, _xwjConf or _boxConfig. LoadPageWnd has to
 * run before SaveParame, because the saved rate is the list index cast back to the enum.
 * SaveParame also builds _strTipModify from the fields that differ from the box's current values.
 */
using System.Windows.Forms;
using Common.Cail;
using Common.NewCali;
using NWControl;

namespace TorvaNex.boxConfig.Page
{
    /// <summary>
    /// Page of the box configuration window for a main box: its sampling frequency and whether it
    /// supports constant-voltage discharge.
    /// </summary>
    public class MainXwjSetWndcs : boxPageBasisWnd
    {
        private NwGroupBox grpMainXwjSet;
        private NwLabel lblSampleRate;
        private NwComboBox cmbSampleRate;
        private NwCheckBox ckbDVSupport;

        public MainXwjSetWndcs()
        {
            InitializeComponent();
            RefreshLanguage();
        }

        public void RefreshLanguage()
        {
            grpMainXwjSet.Text = Common.Resource.Resource.SamplingFrequency;
            lblSampleRate.Text = Common.Resource.Resource.SamplingFrequency;
            ckbDVSupport.Text = Common.Resource.Resource.CVDChg;
        }

        public override bool VerifyParameIsLegal()
        {
            // With no items loaded the index is -1, so the page is valid only after LoadPageWnd
            // has filled the list and a rate is selected.
            return cmbSampleRate.SelectedIndex >= 0;
        }

        public override void ShowHide()
        {
        }

        public override void LoadPageWnd()
        {
            cmbSampleRate.Items.Clear();
            if (_isNewCali)
            {
                // GetValues returns the values sorted by number, so the list index equals the enum
                // value only while the enum runs 0, 1, 2 without gaps. Both the SelectedIndex set
                // below and the cast in SaveParame rely on that.
                foreach (CaliEnum.SampleRates rate in System.Enum.GetValues(typeof(CaliEnum.SampleRates)))
                {
                    cmbSampleRate.Items.Add(CaliEnum.Text(rate));
                }
                // A SampleRate with no matching item makes the SelectedIndex setter throw
                // ArgumentOutOfRangeException.
                cmbSampleRate.SelectedIndex = (int)_xwjBox.SampleRate;
                ckbDVSupport.Checked = _xwjBox.DVSupport();
            }
            else
            {
                foreach (CailEnum.SampleRate rate in System.Enum.GetValues(typeof(CailEnum.SampleRate)))
                {
                    cmbSampleRate.Items.Add(CailEnum.Text(rate));
                }
                cmbSampleRate.SelectedIndex = (int)_box.SampleRate;
                ckbDVSupport.Checked = Common.Cail.Calculate.BoxCalc.DVSupport(_box);
            }
        }

        public override void SaveParame()
        {
            // Reset first, so the tip lists only this save's changes; with nothing changed it
            // stays empty.
            _strTipModify = "";
            byte dvSupport = (byte)(ckbDVSupport.Checked ? 1 : 0);
            string dvText = ckbDVSupport.Checked ? Common.Resource.Resource.support : Common.Resource.Resource.NotSupport;
            if (_isNewCali)
            {
                _xwjConf.SampleRate = (CaliEnum.SampleRates)cmbSampleRate.SelectedIndex;
                _xwjConf.DvSupport = dvSupport;
                if (_xwjConf.SampleRate != _xwjBox.SampleRate)
                {
                    // For example, a changed rate alone gives "<SamplingFrequency><rate text>;",
                    // and a changed discharge flag appends "<support or NotSupport><CVDChg>;".
                    _strTipModify += string.Format(Common.Resource.Resource.SamplingFrequency + "{0};", CaliEnum.Text(_xwjConf.SampleRate));
                }
                if (ckbDVSupport.Checked != _xwjBox.DVSupport())
                {
                    _strTipModify += string.Format("{0}" + Common.Resource.Resource.CVDChg + ";", dvText);
                }
            }
            else
            {
                _boxConfig.SampleRate = (CailEnum.SampleRate)cmbSampleRate.SelectedIndex;
                _boxConfig.ByteDVSupport = dvSupport;
                if (_boxConfig.SampleRate != _box.SampleRate)
                {
                    _strTipModify += string.Format(Common.Resource.Resource.SamplingFrequency + "{0};", CailEnum.Text(_boxConfig.SampleRate));
                }
                if (ckbDVSupport.Checked != Common.Cail.Calculate.BoxCalc.DVSupport(_box))
                {
                    _strTipModify += string.Format("{0}" + Common.Resource.Resource.CVDChg + ";", dvText);
                }
            }
        }

        private void InitializeComponent()
        {
            this.grpMainXwjSet = new NwGroupBox();
            this.lblSampleRate = new NwLabel();
            this.cmbSampleRate = new NwComboBox();
            this.ckbDVSupport = new NwCheckBox();
            this.grpMainXwjSet.SuspendLayout();
            this.SuspendLayout();
            this.grpMainXwjSet.Controls.Add(this.lblSampleRate);
            this.grpMainXwjSet.Controls.Add(this.cmbSampleRate);
            this.grpMainXwjSet.Controls.Add(this.ckbDVSupport);
            this.grpMainXwjSet.Dock = DockStyle.Fill;
            this.grpMainXwjSet.Name = "grpMainXwjSet";
            this.grpMainXwjSet.titlePosition = eTitlePosition.Left;
            this.lblSampleRate.AutoSize = true;
            this.lblSampleRate.Location = new System.Drawing.Point(20, 36);
            this.lblSampleRate.Name = "lblSampleRate";
            this.cmbSampleRate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSampleRate.Location = new System.Drawing.Point(160, 32);
            this.cmbSampleRate.Name = "cmbSampleRate";
            this.cmbSampleRate.Size = new System.Drawing.Size(121, 20);
            this.ckbDVSupport.AutoSize = true;
            this.ckbDVSupport.Location = new System.Drawing.Point(20, 66);
            this.ckbDVSupport.Name = "ckbDVSupport";
            this.ClientSize = new System.Drawing.Size(460, 100);
            this.Controls.Add(this.grpMainXwjSet);
            this.Name = "MainXwjSetWndcs";
            this.grpMainXwjSet.ResumeLayout(false);
            this.grpMainXwjSet.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
