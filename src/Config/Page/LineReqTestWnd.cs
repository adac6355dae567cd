/*
 * Settings page that moves the values for two wire-sequence test groups between the shared
 * _configCail configuration object and the form's text boxes and check box. LoadPageWnd fills the
 * controls, turning stored values into display units with SystemUnit.ToDisplayValue, and
 * SaveParame writes them back with SystemUnit.ToBaseValue or double.Parse. VerifyParameIsLegal
 * checks the entered text and shows an error dialog for the first problem it finds. ShowHide
 * replaces the designer captions with localized resource strings.
 */
using System;
using Common;
using Common.Unit;
using Common.Resource;
using NWControl;
using System.Windows.Forms;

namespace TorvaNex.Config.Page {
    public partial class LineReqTestWnd :CailPageBasisWnd {

        public LineReqTestWnd() {
            InitializeComponent();
        }

        #region 回调接口函数
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure: any blank box, then
        /// protection limits that do not parse, then a maximum below the minimum. Only the two
        /// protection-voltage fields are parsed here; every other field is only checked for being
        /// non-blank.
        /// </summary>
        public override bool VerifyParameIsLegal() {
            if (string.IsNullOrWhiteSpace(txtWireSeqOutPutCurrPerc.Text) ||
                string.IsNullOrWhiteSpace(txtSeqCurrJudgePerc.Text) ||
                string.IsNullOrWhiteSpace(txtProtVoltMax.Text) ||
                string.IsNullOrWhiteSpace(txtProtVoltMin.Text) ||
                string.IsNullOrWhiteSpace(txtboxLimitScale.Text) ||
                string.IsNullOrWhiteSpace(txtboxCurSetValue.Text) ||
                string.IsNullOrWhiteSpace(txtboxLowLimitVoltValue.Text) ||
                string.IsNullOrWhiteSpace(txtboxLowLimitCurrValue.Text) ||
                string.IsNullOrWhiteSpace(txtboxHighLimitVoltValue.Text) ||
                string.IsNullOrWhiteSpace(txtboxHighLimitCurrValue.Text) ||
                string.IsNullOrWhiteSpace(txtSeq2CurrJudgePerc.Text) ||
                string.IsNullOrWhiteSpace(txtboxVoltSetValue.Text) ) {
                frmMessageBox.Show(Resource.LineOrderTestTheTextBoxCannotBeEmpty, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            double protVoltMax, protVoltMin;
            // The raw display text is compared, without unit conversion; both values are in the
            // same unit, so their order is unaffected.
            if (!double.TryParse(txtProtVoltMax.Text, out protVoltMax) || !double.TryParse(txtProtVoltMin.Text, out protVoltMin)) {
                frmMessageBox.Show(Resource.error, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // The comparison is strict, so equal limits pass; for example, a maximum of 500 and a
            // minimum of 600 are rejected, while 600 and 600 are accepted.
            if (protVoltMax < protVoltMin) {
                frmMessageBox.Show(Resource.LineSequenceTesCannotBeLessThanTheLowerLimit, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        public override void ShowHide() {
            lblWireSeqOutPutCurrPerc.Text = Resource.WireSeqOutPutCurrPerc;
            lblSeqCurrJudgePerc.Text = Resource.WireSeqCurrJudgePerc;
            lblSeq2CurrJudgePerc.Text = Resource.WireSeqCurrJudgePerc;
            lblProtVoltMax.Text = Resource.WireSeqProtVoltMax;
            lblProtVoltMin.Text = Resource.WireSeqProtVoltMin;
            // Group titles are built by concatenation, so the test number sits between two
            // resource strings with no separator added here.
            grpboxLineReqTest1.Text = Resource.WireSeqTest + "1" + Resource.set;
            grpboxLineReqTest2.Text = Resource.WireSeqTest + "2" + Resource.set;
            lblVoltSetValue.Text = Resource.VoltSetValue;
            lblCurSetValue.Text = Resource.currSetvalue;
            lblLimitValue.Text = Resource.RangeLimitValue;
            lblLimitValueCC.Text = Resource.RangeLimitValue;
            // The CC check box caption is built from a fixed prefix plus the same resource used
            // for the group titles.
            ckbCheckByCC.Text = "CC " + Resource.WireSeqTest;
            lblLimitScale.Text = Resource.LimitScaleValue;
        }

        public override void LoadPageWnd() {
            this.txtWireSeqOutPutCurrPerc.Text = _configCail.WireSeqOutPutCurrPerc2.ToString();
            this.txtSeqCurrJudgePerc.Text = _configCail.SeqCurrJudgePerc2.ToString();
            this.txtSeq2CurrJudgePerc.Text = _configCail.Seq2CurrJudgePerc.ToString();

            // Both protection limits, including the minimum, are converted with the ProtVoltMax
            // unit index.
            this.txtProtVoltMax.Text = SystemUnit.ToDisplayValue(_configCail.ProtVoltMax2, UnitIndex.ProtVoltMax).ToString();
            this.txtProtVoltMin.Text = SystemUnit.ToDisplayValue(_configCail.ProtVoltMin2, UnitIndex.ProtVoltMax).ToString();

            this.txtboxVoltSetValue.Text = SystemUnit.ToDisplayValue(_configCail.WireSeqVoltSetValue, UnitIndex.WireVoltSet).ToString();
            this.txtboxLowLimitVoltValue.Text = SystemUnit.ToDisplayValue(_configCail.WireSeqLowRangeLimitValue, UnitIndex.WireVoltSet).ToString();
            this.txtboxHighLimitVoltValue.Text = SystemUnit.ToDisplayValue(_configCail.WireSeqHighRangeLimitValue, UnitIndex.WireVoltSet).ToString();
            this.txtboxCurSetValue.Text = SystemUnit.ToDisplayValue(_configCail.WireSeqCurSetValue, UnitIndex.WireCurrSet).ToString();
            // The CC range limits use the WireVoltSet unit index rather than WireCurrSet, and
            // SaveParame uses the same index for them.
            this.txtboxLowLimitCurrValue.Text = SystemUnit.ToDisplayValue(_configCail.WireSeq2LowRangeLimitValueCC, UnitIndex.WireVoltSet).ToString();
            this.txtboxHighLimitCurrValue.Text = SystemUnit.ToDisplayValue(_configCail.WireSeq2HighRangeLimitValueCC, UnitIndex.WireVoltSet).ToString();
            ckbCheckByCC.Checked = _configCail.CheckWireSeqTestByCC;
            this.txtboxLimitScale.Text = _configCail.WireSeqLimitScale.ToString();
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public override void SaveParame() {
            // Mirrors LoadPageWnd field for field, using the same unit index for each converted
            // value. double.Parse throws on blank text, and VerifyParameIsLegal rejects blank
            // boxes, so the check should pass before this runs.
            _configCail.WireSeqOutPutCurrPerc2 = double.Parse(txtWireSeqOutPutCurrPerc.Text);
            _configCail.SeqCurrJudgePerc2 = double.Parse(txtSeqCurrJudgePerc.Text);
            _configCail.ProtVoltMax2 = SystemUnit.ToBaseValue(txtProtVoltMax.Text, UnitIndex.ProtVoltMax);
            _configCail.ProtVoltMin2 = SystemUnit.ToBaseValue(txtProtVoltMin.Text, UnitIndex.ProtVoltMax);
            _configCail.WireSeqVoltSetValue = SystemUnit.ToBaseValue(txtboxVoltSetValue.Text, UnitIndex.WireVoltSet);
            _configCail.WireSeqLowRangeLimitValue = SystemUnit.ToBaseValue(txtboxLowLimitVoltValue.Text, UnitIndex.WireVoltSet);
            _configCail.WireSeqHighRangeLimitValue = SystemUnit.ToBaseValue(txtboxHighLimitVoltValue.Text, UnitIndex.WireVoltSet);
            _configCail.WireSeqCurSetValue = SystemUnit.ToBaseValue(txtboxCurSetValue.Text, UnitIndex.WireCurrSet);
            _configCail.WireSeq2LowRangeLimitValueCC = SystemUnit.ToBaseValue(txtboxLowLimitCurrValue.Text, UnitIndex.WireVoltSet);
            _configCail.WireSeq2HighRangeLimitValueCC = SystemUnit.ToBaseValue(txtboxHighLimitCurrValue.Text, UnitIndex.WireVoltSet);
            _configCail.Seq2CurrJudgePerc = double.Parse(txtSeq2CurrJudgePerc.Text);
            _configCail.CheckWireSeqTestByCC = ckbCheckByCC.Checked;
            _configCail.WireSeqLimitScale = Double.Parse(txtboxLimitScale.Text);
        }
        #endregion 

    }
}
