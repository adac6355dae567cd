/*
 * Lets the user edit the calibration wait times and test counts held in _configCail, which comes
 * from CailPageBasisWnd. The constructor builds the controls, applies the localized texts and
 * attaches tooltips. ShowHide fills the meter-precision drop-down and sets the unit hints.
 * LoadPageWnd copies the config values into the controls, VerifyParameIsLegal rejects blank
 * fields, and SaveParame parses the text boxes back into the config. The drop-down only holds what
 * ShowHide added, so it should be filled before LoadPageWnd sets its text.
 */
using Common.Cail;
using Common.Resource;

using System.Windows.Forms;


namespace TorvaNex.Config.Page
{
    public partial class toolWaitSetPageWnd : CailPageBasisWnd
    {
        public toolWaitSetPageWnd()
        {
            this.InitializeComponent();
            // This must run after InitializeComponent, because it writes to the designer-created
            // labels, which are null until then; it replaces their designer texts with resource
            // strings.
            RefreshLanguage();

            // One ToolTip instance serves every label. The tips sit on the name labels rather than
            // the text boxes, so hovering over an input box shows nothing.
            ToolTip tip = new ToolTip();
            tip.SetToolTip(this.lblTheOutputVoltageWait ,Resource.OutputVoltageWaitTip );
            tip.SetToolTip(this.lblMaxTestCount, Resource.MaxTestCountTip);
            tip.SetToolTip(this.lblTestWaitInterval, Resource.TestWaitIntervalTip);
            tip.SetToolTip(this.lblTestOKCount, Resource.TestOKCountTip);
            tip.SetToolTip(this.lblTestOKInterval, Resource.TestOKIntervalTip);
            tip.SetToolTip(this.lblCranialCount, Resource.CranialCountTip);
            tip.SetToolTip(this.lblToolCut, Resource.ToolCutTip);
            tip.SetToolTip(this.lblChlCut, Resource.ChlCutTip);
            tip.SetToolTip(this.lblRepeatabilityCount, Resource.RepeatabilityCountTip);
            tip.SetToolTip(this.lblRepeatabilityInterval, Resource.RepeatabilityIntervalTip);
            
            tip.SetToolTip(this.lblStabilityCount, Resource.StabilityCountTip);
            tip.SetToolTip(this.lblStabilityInterval, Resource.StabilityIntervalTip);

            tip.SetToolTip(this.lblPressureTestCount, Resource.PressureTestCountTip);
            



        }
        /// <summary>
        /// Each label gets its resource text plus a range suffix, matching the Min values set in
        /// the designer: the retest count allows 0 ("[0,+∞)") and every other field starts at 1.
        /// Tooltips are set only in the constructor, so calling this again does not refresh them.
        /// </summary>
        public void RefreshLanguage()
        {
            this.lblDVPrecision.Text                    = Resource.MultimeterVoltageMeasurementAccuracy;
            this.grpTheOutputVoltageWait.Text           = Resource.TheOutputVoltage;
            this.lblTheOutputVoltageWait.Text           = Resource.OutputVoltageWait + "[1,+∞)";
            this.grpTest.Text                           = Resource.test;
            this.lblMaxTestCount.Text                   = Resource.maxTestCount + "[1,+∞)";
            this.lblTestWaitInterval.Text               = Resource.TestWaitingInterval + "[1,+∞)";
            this.lblTestOKCount.Text                    = Resource.NumberOfConsecutiveTestsOK + "[1,+∞)";
            this.lblTestOKInterval.Text                 = Resource.TestOkInterval + "[1,+∞)";
            this.lblCranialCount.Text                   = Resource.NumberOfRetests + "[0,+∞)";
            this.grpCut.Text                            = Resource.Switch;
            this.lblToolCut.Text                        = Resource.ToolSwitching + "[1,+∞)";
            this.lblChlCut.Text                         = Resource.ChannelSwitching + "[1,+∞)";
            this.grpRepeatability.Text                  = Resource.Repeatability;
            this.lblRepeatabilityCount.Text             = Resource.TestCount + "[1,+∞)";
            this.lblRepeatabilityInterval.Text          = Resource.TestInterval + "[1,+∞)";
            this.grpStability.Text                      = Resource.Stability;
            this.lblStabilityCount.Text                 = Resource.TestCount + "[1,+∞)";
            this.lblStabilityInterval.Text              = Resource.TestInterval + "[1,+∞)";
            this.grpPressureTest.Text                   = Resource.PressureTest;
            this.lblPressureTestCount.Text              = Resource.TestCount + "[1,+∞)";
            
           
        }


        /// <summary>
        /// Only blankness is checked. One message box covers all 13 text boxes, and the method
        /// returns false on the first failure. Numeric content and range are left to the
        /// NwLimitTextBox settings, and the precision drop-down is not checked.
        /// </summary>
        public override bool VerifyParameIsLegal()
        {
            if (string.IsNullOrWhiteSpace(this.txtTheOutputVoltageWait.Text) ||
                string.IsNullOrWhiteSpace(this.txtMaxTestCount.Text) ||
                string.IsNullOrWhiteSpace(this.txtTestWaitInterval.Text) ||
                string.IsNullOrWhiteSpace(this.txtTestOKCount.Text)||
                string.IsNullOrWhiteSpace(this.txtTestOKInterval.Text)||
                string.IsNullOrWhiteSpace(this.txtToolCut.Text) ||
                string.IsNullOrWhiteSpace(this.txtChlCut.Text) ||
                string.IsNullOrWhiteSpace(this.txtRepeatabilityCount.Text) ||
                string.IsNullOrWhiteSpace(this.txtRepeatabilityInterval.Text)||
                string.IsNullOrWhiteSpace(this.txtStabilityCount.Text) ||
                string.IsNullOrWhiteSpace(this.txtStabilityInterval.Text) ||
                string.IsNullOrWhiteSpace(this.txtPressureTestCount.Text) ||
                string.IsNullOrWhiteSpace(this.txtCranialCount.Text))
            {
                // Hand is the stop-sign icon; the user must dismiss the box before the method
                // returns false.
                NWControl.frmMessageBox.Show(Resource.TimeWaitRelatedSetCannotBeEmpty, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clearing first keeps repeated calls from stacking duplicate precision entries; every
        /// value in CailEnum.defMeterPrecision is added in order as its display text.
        /// </summary>
        public override void ShowHide()
        {

            this.cmbDVPrecision.Items.Clear();
            foreach (CailEnum.MeterPrecision it in CailEnum.defMeterPrecision)
            {
                this.cmbDVPrecision.Items.Add(CailEnum.Text(it));
            }


            // This overrides the designer hint "ms(150)" with "ms(300)". The two switch hints are
            // rewritten to the same "ms(50)" they already had, and the other unit labels keep
            // their designer text.
            this.lblTheOutputVoltageWaitL.Text = "ms(300)";
            this.lblToolCutL.Text = "ms(50)";
            this.lblChlCutL.Text = "ms(50)";
        }

        /// <summary>
        /// The field-to-box pairs must mirror SaveParame exactly. Several names differ across the
        /// pair: txtMaxTestCount holds MaxRetestCount, txtToolCut holds ToolWaitTime and
        /// txtPressureTestCount holds RetryTestTimes.
        /// </summary>
        public override void LoadPageWnd()       {
            
            // The drop-down list selects the item whose text matches; this relies on ShowHide
            // having added that text.
            this.cmbDVPrecision.Text                 = CailEnum.Text(_configCail.DVPrecision);
            this.txtTheOutputVoltageWait.Text        = _configCail.VoltOutputWait.ToString();
            this.txtMaxTestCount.Text                = _configCail.MaxRetestCount.ToString();
            this.txtTestWaitInterval.Text            = _configCail.RetestWaitTimeInter.ToString();
            this.txtTestOKCount.Text                 = _configCail.nTestOKCount.ToString();
            this.txtTestOKInterval.Text              = _configCail.nTestOKInterval.ToString();
            this.txtCranialCount.Text                = _configCail.nCranialCount.ToString();
            this.txtToolCut.Text                     = _configCail.ToolWaitTime.ToString();
            this.txtChlCut.Text                      = _configCail.ChlSwitchWaitTime.ToString();
            this.txtRepeatabilityCount.Text          = _configCail.nRepetition.ToString();
            this.txtRepeatabilityInterval.Text       = _configCail.nRepeatabilityInterval.ToString();
            this.txtStabilityCount.Text              = _configCail.nStability.ToString();
            this.txtStabilityInterval.Text           = _configCail.nStabilityInterval.ToString();
            this.txtPressureTestCount.Text           = _configCail.RetryTestTimes.ToString();
        }
        /// <summary>
        /// Each box goes through int.Parse, which throws on text that is not a whole number: "12"
        /// gives 12, but "12.5" throws a FormatException. VerifyParameIsLegal rules out only blank
        /// text, so this method should run after that check passes.
        /// </summary>
        public override void SaveParame()
        {
            // This reverses the CailEnum.Text mapping used by ShowHide and LoadPageWnd, turning
            // the selected display text back into a MeterPrecision value.
            _configCail.DVPrecision = CailEnum.TextToMeterPrecision(this.cmbDVPrecision.Text);
            _configCail.VoltOutputWait = int.Parse(this.txtTheOutputVoltageWait.Text);
            _configCail.MaxRetestCount = int.Parse(this.txtMaxTestCount.Text);
            _configCail.RetestWaitTimeInter = int.Parse(this.txtTestWaitInterval.Text);
            _configCail.nTestOKCount = int.Parse(this.txtTestOKCount.Text);
            _configCail.nTestOKInterval = int.Parse(this.txtTestOKInterval.Text);
            _configCail.nCranialCount = int.Parse(this.txtCranialCount.Text);
            _configCail.ToolWaitTime = int.Parse(this.txtToolCut.Text);
            _configCail.ChlSwitchWaitTime = int.Parse(this.txtChlCut.Text);
            _configCail.nRepetition = int.Parse(this.txtRepeatabilityCount.Text);
            _configCail.nRepeatabilityInterval = int.Parse(this.txtRepeatabilityInterval.Text);
            _configCail.nStability = int.Parse(this.txtStabilityCount.Text);
            _configCail.nStabilityInterval = int.Parse(this.txtStabilityInterval.Text);
            _configCail.RetryTestTimes = int.Parse(this.txtPressureTestCount.Text);
            
        }
       


    }
}
