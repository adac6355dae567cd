/*
 * Accuracy-calibration settings page that copies values between its controls and the shared
 * _configCail object inherited from CailPageBasisWnd. LoadPageWnd fills the controls from
 * _configCail, VerifyParameIsLegal refuses empty accuracy boxes, and SaveParame writes the control
 * state back. Switching between the two precision-type radio buttons runs
 * grpCustomSettingsEnabled, which enables the custom panel and, for the default type, forces a
 * fixed set of type checkboxes. The constructor builds the controls first and then replaces the
 * designer captions with localized resource strings.
 */
using Common.Cail;
using NWControl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Common.Cail.CailEnum;

namespace TorvaNex.Config.Page
{
    public class CaliAccuWnd : CailPageBasisWnd
    {

        // 必需的设计器变量。
        private System.ComponentModel.IContainer components = null;
        private NwGroupBox grpPrecisionType;
        /// <summary>
        /// Holds the per-type checkboxes; it is enabled only while the custom precision type is
        /// selected.
        /// </summary>
        private NwPanel grpCustomSettings;
        private NwCheckBox ckbAuxDV;
        private NwCheckBox ckbDC;
        private NwCheckBox ckbDV;
        private NwCheckBox ckbCC;
        private NwCheckBox ckbCV;
        private NwLabel lblAssistedCrew;
        private NwLabel lblLowerMachineMain;
        private NwRadioButton rbDefaultType;
        private NwRadioButton rbCustomType;
        private NwGroupBox grpPrecisionDeterminationResults;
        private NwLimitTextBox txtvoltagePrecisRange;
        private NwLimitTextBox txtvoltagePrecisSegRange;
        private NwLabel lblvoltagePrecisSegRange;
        private NwLabel lblvoltagePrecisRange;
        private NwLabel lblvoltagePrecisRangeL;
        private NwGroupBox grpSelectCaliRange;
        /// <summary>
        /// Checkbox ckbSelectCaliRangeN stands for range number N in listCaliAccuNeedCaliRange, for
        /// N from 1 to 8.
        /// </summary>
        private NwCheckBox ckbSelectCaliRange4;
        private NwCheckBox ckbSelectCaliRange1;
        private NwCheckBox ckbSelectCaliRange3;
        private NwCheckBox ckbSelectCaliRange2;
        private NwGroupBoxSingleLine grpcurrentJudge;
        private NwLabel lblcurrentPrecisRange;
        private NwLabel lblcurrentPrecisRangeL;
        private NwLabel lblcurrentPrecisSegRange;
        private NwLimitTextBox txtcurrentPrecisRange;
        private NwLimitTextBox txtcurrentPrecisSegRange;
        private NwGroupBoxSingleLine grpvoltageJudge;
        private NwCheckBox ckbAuxTemp;
        private NwGroupBoxSingleLine grpTemperatrueJudge;
        private NwLabel lblTempPrecisRange;
        private NwLabel lblTempPrecisRangeL;
        private NwLimitTextBox txtTempPrecisRange;
        private NwCheckBox ckbOpenTempCompensation;
        private NwComboBox cmbTempTypeSelect;
        private NwLabel lblTempTypeSelect;
        private NwLabel nwLabel1;
        private NwLabel nwLabel2;
        private NwCheckBox ckbNDV;
        private NwCheckBox ckbNCV;
        private NwCheckBox ckbSelectCaliRange8;
        private NwCheckBox ckbSelectCaliRange5;
        private NwCheckBox ckbSelectCaliRange7;
        private NwCheckBox ckbSelectCaliRange6;

        public CaliAccuWnd()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because the controls it relabels are created there.
            RefreshLanguage();
        }

        /// <summary>
        /// 刷新语言
        /// </summary>
        public void RefreshLanguage()
        {
            grpPrecisionType.Text = Common.Resource.Resource.PrecisionType;
            // The types listed in this caption are the ones grpCustomSettingsEnabled checks for
            // the default type.
            rbDefaultType.Text = Common.Resource.Resource.DefaultType + "(CV、CC、DV、DC、AuxDV)";
            rbCustomType.Text = Common.Resource.Resource.CustomType;
            lblLowerMachineMain.Text = Common.Resource.Resource.MasterSlave;
            lblAssistedCrew.Text = Common.Resource.Resource.AuxiliaryLowerComputer;

            // 精度校准区域选择
            grpSelectCaliRange.Text = Common.Resource.Resource.SelectTheRangeToBeCalibrated;
            // Each checkbox formats its own number into the Range resource string, matching the
            // number that load and save use for it.
            ckbSelectCaliRange1.Text = string.Format(Common.Resource.Resource1.Range, 1);
            ckbSelectCaliRange2.Text = string.Format(Common.Resource.Resource1.Range, 2);
            ckbSelectCaliRange3.Text = string.Format(Common.Resource.Resource1.Range, 3);
            ckbSelectCaliRange4.Text = string.Format(Common.Resource.Resource1.Range, 4);
            ckbSelectCaliRange5.Text = string.Format(Common.Resource.Resource1.Range, 5);
            ckbSelectCaliRange6.Text = string.Format(Common.Resource.Resource1.Range, 6);
            ckbSelectCaliRange7.Text = string.Format(Common.Resource.Resource1.Range, 7);
            ckbSelectCaliRange8.Text = string.Format(Common.Resource.Resource1.Range, 8);


            // 精度校准结果判断
            grpPrecisionDeterminationResults.Text = Common.Resource.Resource.AccuracyResultJudgment;

            // 电压结果判断
            grpvoltageJudge.Text = Common.Resource.Resource.volt;
            // The appended interval shows the allowed input, which matches Min = 0 on the limit
            // text boxes.
            lblvoltagePrecisRange.Text = Common.Resource.Resource.EquipmentReachableAccuracyValue + "[0,+∞)";

            lblvoltagePrecisSegRange.Text = Common.Resource.Resource.RankAccuracy + "[0,+∞)";

            // 电流结果判断
            grpcurrentJudge.Text = Common.Resource.Resource.curr;

            lblcurrentPrecisRange.Text = Common.Resource.Resource.EquipmentReachableAccuracyValue + "[0,+∞)";

            lblcurrentPrecisSegRange.Text = Common.Resource.Resource.RankAccuracy + "[0,+∞)";

            // 温度结果判断
            grpTemperatrueJudge.Text = Common.Resource.Resource.temp;

            lblTempPrecisRange.Text = Common.Resource.Resource.EquipmentReachableAccuracyValue + "[0,+∞)";
            ckbOpenTempCompensation.Text = Common.Resource.Resource.OpenTempCompensation;
            lblTempTypeSelect.Text = Common.Resource.Resource.TempCaliProbeType;
        }

        /// <summary>
        /// 验证参数是否合法
        /// </summary>
        /// <returns>是否合法</returns>
        public override bool VerifyParameIsLegal()
        {
            // Whitespace-only text counts as empty. SaveParame parses these five boxes with
            // double.Parse, so they must pass this check first.
            if (string.IsNullOrWhiteSpace(txtvoltagePrecisRange.Text) ||
                string.IsNullOrWhiteSpace(txtvoltagePrecisSegRange.Text) ||
                string.IsNullOrWhiteSpace(txtcurrentPrecisRange.Text) ||
                string.IsNullOrWhiteSpace(txtcurrentPrecisSegRange.Text) ||
                string.IsNullOrWhiteSpace(txtTempPrecisRange.Text)
                )
            {
                // Returns false after the message, so the caller can see that the page is not
                // ready to save.
                NWControl.frmMessageBox.Show(Common.Resource.Resource.AccuracyJudgmentTextBoxCannotBeEmpty, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 界面显示隐藏
        /// </summary>
        public override void ShowHide()
        {
        }
        /// <summary>
        /// 加载界面数据
        /// </summary>
        public override void LoadPageWnd()
        {
            // If PrecTypeSel is null, the type checkboxes keep whatever state they already had.
            if (null != _configCail.PrecTypeSel)
            {
                ckbCV.Checked = _configCail.PrecTypeSel.bCV;
                ckbCC.Checked = _configCail.PrecTypeSel.bCC;
                ckbDV.Checked = _configCail.PrecTypeSel.bDV;
                ckbDC.Checked = _configCail.PrecTypeSel.bDC;
                ckbNCV.Checked = _configCail.PrecTypeSel.bNCV;
                ckbNDV.Checked = _configCail.PrecTypeSel.bNDV;
                ckbAuxDV.Checked = _configCail.PrecTypeSel.bAuxDV;
                ckbAuxTemp.Checked = _configCail.PrecTypeSel.bAuxTemp;
            }



            // If this changes a radio button, CheckedChanged runs grpCustomSettingsEnabled. For
            // the default type, that handler overwrites the checkbox values loaded just above with
            // the fixed default set.
            rbDefaultType.Checked = _configCail.PrecisDefault;
            rbCustomType.Checked = !_configCail.PrecisDefault;

            txtvoltagePrecisRange.Text = _configCail.voltagePrecisRange.ToString();
            txtvoltagePrecisSegRange.Text = _configCail.voltagePrecisSegRange.ToString();
            txtcurrentPrecisRange.Text = _configCail.currentPrecisRange.ToString();
            txtcurrentPrecisSegRange.Text = _configCail.currentPrecisSegRange.ToString();
            txtTempPrecisRange.Text = _configCail.TemperaturePrecisRange.ToString();

            ckbOpenTempCompensation.Checked = _configCail.OpenTemperatureCompensation;
            // 温度校准探头类型
            cmbTempTypeSelect.Items.Clear();
            // The items are enum names in declaration order, so the index of an item is taken to
            // equal the enum's integer value.
            foreach (string s in Enum.GetNames(typeof(CailEnum.TempCaliProbetype)))
                cmbTempTypeSelect.Items.Add(s);//添加枚举数据
            // This relies on the enum values running 0, 1, 2… in order. A value outside the item
            // count is not a valid SelectedIndex.
            cmbTempTypeSelect.SelectedIndex = (int)_configCail.tempCaliProbetype;


            // Only the numbers 1 to 8 are shown. Any other entries are not displayed, and they are
            // dropped on save because the list is rebuilt.
            ckbSelectCaliRange1.Checked = _configCail.listCaliAccuNeedCaliRange.Contains(1);
            ckbSelectCaliRange2.Checked = _configCail.listCaliAccuNeedCaliRange.Contains(2);
            ckbSelectCaliRange3.Checked = _configCail.listCaliAccuNeedCaliRange.Contains(3);
            ckbSelectCaliRange4.Checked = _configCail.listCaliAccuNeedCaliRange.Contains(4);
            ckbSelectCaliRange5.Checked = _configCail.listCaliAccuNeedCaliRange.Contains(5);
            ckbSelectCaliRange6.Checked = _configCail.listCaliAccuNeedCaliRange.Contains(6);
            ckbSelectCaliRange7.Checked = _configCail.listCaliAccuNeedCaliRange.Contains(7);
            ckbSelectCaliRange8.Checked = _configCail.listCaliAccuNeedCaliRange.Contains(8);

        }
        public override void SaveParame()
        {
            // Only rbDefaultType is read, because the two radio buttons are exclusive.
            _configCail.PrecisDefault = rbDefaultType.Checked;
            // Creates the flag holder so the assignments below never hit a null object.
            if (null == _configCail.PrecTypeSel)
                _configCail.PrecTypeSel = new Common.Cail.CaliPrecType();
            _configCail.PrecTypeSel.bCV = ckbCV.Checked;
            _configCail.PrecTypeSel.bCC = ckbCC.Checked;
            _configCail.PrecTypeSel.bDV = ckbDV.Checked;
            _configCail.PrecTypeSel.bDC = ckbDC.Checked;
            _configCail.PrecTypeSel.bNDV = ckbNDV.Checked;
            _configCail.PrecTypeSel.bNCV = ckbNCV.Checked;
            _configCail.PrecTypeSel.bAuxDV = ckbAuxDV.Checked;
            _configCail.PrecTypeSel.bAuxTemp = ckbAuxTemp.Checked;

            // double.Parse throws on empty or non-numeric text. Call VerifyParameIsLegal before
            // this method.
            _configCail.voltagePrecisRange = double.Parse(txtvoltagePrecisRange.Text);
            _configCail.voltagePrecisSegRange = double.Parse(txtvoltagePrecisSegRange.Text);
            _configCail.currentPrecisRange = double.Parse(txtcurrentPrecisRange.Text);
            _configCail.currentPrecisSegRange = double.Parse(txtcurrentPrecisSegRange.Text);
            _configCail.TemperaturePrecisRange = double.Parse(txtTempPrecisRange.Text);

            _configCail.OpenTemperatureCompensation = ckbOpenTempCompensation.Checked;

            // This is the inverse of the cast in LoadPageWnd: the selected index becomes the
            // probe-type enum value.
            _configCail.tempCaliProbetype = (TempCaliProbetype)cmbTempTypeSelect.SelectedIndex;

            // 精度需要校准的量程
            _configCail.listCaliAccuNeedCaliRange.Clear();
            // The list is rebuilt in ascending order without duplicates. For example, if ranges 2
            // and 5 are checked, the list becomes [2, 5].
            if (ckbSelectCaliRange1.Checked)
            {
                _configCail.listCaliAccuNeedCaliRange.Add(1);
            }
            if (ckbSelectCaliRange2.Checked)
            {
                _configCail.listCaliAccuNeedCaliRange.Add(2);
            }
            if (ckbSelectCaliRange3.Checked)
            {
                _configCail.listCaliAccuNeedCaliRange.Add(3);
            }
            if (ckbSelectCaliRange4.Checked)
            {
                _configCail.listCaliAccuNeedCaliRange.Add(4);
            }
            if (ckbSelectCaliRange5.Checked)
            {
                _configCail.listCaliAccuNeedCaliRange.Add(5);
            }
            if (ckbSelectCaliRange6.Checked)
            {
                _configCail.listCaliAccuNeedCaliRange.Add(6);
            }
            if (ckbSelectCaliRange7.Checked)
            {
                _configCail.listCaliAccuNeedCaliRange.Add(7);
            }
            if (ckbSelectCaliRange8.Checked)
            {
                _configCail.listCaliAccuNeedCaliRange.Add(8);
            }
        }

        /// <summary>
        /// Both radio buttons are wired to this handler, so one switch can call it twice. It reads
        /// only the current checked states, so repeated calls give the same result.
        /// </summary>
        private void grpCustomSettingsEnabled(object sender, EventArgs e)
        {
            // While the default type is selected, the panel is disabled, so its checkboxes cannot
            // be changed by hand.
            grpCustomSettings.Enabled = rbCustomType.Checked;

            if (rbDefaultType.Checked)
            {
                // CV, CC, DV, DC and AuxDV are checked to match the default caption. NDV, NCV and
                // AuxTemp are cleared.
                ckbCV.Checked = true;
                ckbCC.Checked = true;
                ckbDV.Checked = true;
                ckbDC.Checked = true;

                ckbNDV.Checked = false;
                ckbNCV.Checked = false;
                ckbAuxDV.Checked = true;
                ckbAuxTemp.Checked = false;
            }
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the container only on an explicit dispose. base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Creates every control, nests them in their group boxes and sets layout, colors and tab
        /// order. It also wires both radio buttons to grpCustomSettingsEnabled and sets the four
        /// limit text boxes to float input with a minimum of 0. The Chinese captions assigned here
        /// are replaced afterwards by RefreshLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpPrecisionType = new NWControl.NwGroupBox();
            this.grpCustomSettings = new NWControl.NwPanel();
            this.ckbNDV = new NWControl.NwCheckBox();
            this.ckbNCV = new NWControl.NwCheckBox();
            this.ckbAuxTemp = new NWControl.NwCheckBox();
            this.ckbAuxDV = new NWControl.NwCheckBox();
            this.ckbDC = new NWControl.NwCheckBox();
            this.ckbDV = new NWControl.NwCheckBox();
            this.ckbCC = new NWControl.NwCheckBox();
            this.ckbCV = new NWControl.NwCheckBox();
            this.lblAssistedCrew = new NWControl.NwLabel();
            this.lblLowerMachineMain = new NWControl.NwLabel();
            this.rbDefaultType = new NWControl.NwRadioButton();
            this.rbCustomType = new NWControl.NwRadioButton();
            this.grpPrecisionDeterminationResults = new NWControl.NwGroupBox();
            this.grpcurrentJudge = new NWControl.NwGroupBoxSingleLine();
            this.nwLabel1 = new NWControl.NwLabel();
            this.lblcurrentPrecisRange = new NWControl.NwLabel();
            this.lblcurrentPrecisRangeL = new NWControl.NwLabel();
            this.lblcurrentPrecisSegRange = new NWControl.NwLabel();
            this.txtcurrentPrecisRange = new NWControl.NwLimitTextBox();
            this.txtcurrentPrecisSegRange = new NWControl.NwLimitTextBox();
            this.grpvoltageJudge = new NWControl.NwGroupBoxSingleLine();
            this.nwLabel2 = new NWControl.NwLabel();
            this.lblvoltagePrecisRange = new NWControl.NwLabel();
            this.lblvoltagePrecisRangeL = new NWControl.NwLabel();
            this.lblvoltagePrecisSegRange = new NWControl.NwLabel();
            this.txtvoltagePrecisRange = new NWControl.NwLimitTextBox();
            this.txtvoltagePrecisSegRange = new NWControl.NwLimitTextBox();
            this.grpSelectCaliRange = new NWControl.NwGroupBox();
            this.ckbSelectCaliRange8 = new NWControl.NwCheckBox();
            this.ckbSelectCaliRange5 = new NWControl.NwCheckBox();
            this.ckbSelectCaliRange7 = new NWControl.NwCheckBox();
            this.ckbSelectCaliRange6 = new NWControl.NwCheckBox();
            this.ckbSelectCaliRange4 = new NWControl.NwCheckBox();
            this.ckbSelectCaliRange1 = new NWControl.NwCheckBox();
            this.ckbSelectCaliRange3 = new NWControl.NwCheckBox();
            this.ckbSelectCaliRange2 = new NWControl.NwCheckBox();
            this.grpTemperatrueJudge = new NWControl.NwGroupBoxSingleLine();
            this.cmbTempTypeSelect = new NWControl.NwComboBox();
            this.lblTempTypeSelect = new NWControl.NwLabel();
            this.ckbOpenTempCompensation = new NWControl.NwCheckBox();
            this.lblTempPrecisRange = new NWControl.NwLabel();
            this.lblTempPrecisRangeL = new NWControl.NwLabel();
            this.txtTempPrecisRange = new NWControl.NwLimitTextBox();
            this.grpPrecisionType.SuspendLayout();
            this.grpCustomSettings.SuspendLayout();
            this.grpPrecisionDeterminationResults.SuspendLayout();
            this.grpcurrentJudge.SuspendLayout();
            this.grpvoltageJudge.SuspendLayout();
            this.grpSelectCaliRange.SuspendLayout();
            this.grpTemperatrueJudge.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPrecisionType
            // 
            this.grpPrecisionType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPrecisionType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpPrecisionType.Controls.Add(this.grpCustomSettings);
            this.grpPrecisionType.Controls.Add(this.rbDefaultType);
            this.grpPrecisionType.Controls.Add(this.rbCustomType);
            this.grpPrecisionType.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpPrecisionType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpPrecisionType.Location = new System.Drawing.Point(20, 16);
            this.grpPrecisionType.Name = "grpPrecisionType";
            this.grpPrecisionType.Size = new System.Drawing.Size(642, 134);
            this.grpPrecisionType.TabIndex = 6;
            this.grpPrecisionType.TabStop = false;
            this.grpPrecisionType.Text = "精度类型";
            this.grpPrecisionType.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpPrecisionType.titlePosition = NWControl.eTitlePosition.LeftUp;
            // 
            // grpCustomSettings
            // 
            this.grpCustomSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCustomSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.grpCustomSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpCustomSettings.Controls.Add(this.ckbNDV);
            this.grpCustomSettings.Controls.Add(this.ckbNCV);
            this.grpCustomSettings.Controls.Add(this.ckbAuxTemp);
            this.grpCustomSettings.Controls.Add(this.ckbAuxDV);
            this.grpCustomSettings.Controls.Add(this.ckbDC);
            this.grpCustomSettings.Controls.Add(this.ckbDV);
            this.grpCustomSettings.Controls.Add(this.ckbCC);
            this.grpCustomSettings.Controls.Add(this.ckbCV);
            this.grpCustomSettings.Controls.Add(this.lblAssistedCrew);
            this.grpCustomSettings.Controls.Add(this.lblLowerMachineMain);
            this.grpCustomSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpCustomSettings.Location = new System.Drawing.Point(67, 68);
            this.grpCustomSettings.Name = "grpCustomSettings";
            this.grpCustomSettings.Size = new System.Drawing.Size(550, 60);
            this.grpCustomSettings.TabIndex = 1;
            // 
            // ckbNDV
            // 
            this.ckbNDV.AutoSize = true;
            this.ckbNDV.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbNDV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbNDV.Location = new System.Drawing.Point(447, 8);
            this.ckbNDV.Name = "ckbNDV";
            this.ckbNDV.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbNDV.Size = new System.Drawing.Size(70, 21);
            this.ckbNDV.TabIndex = 16;
            this.ckbNDV.Text = "NDV(V)";
            this.ckbNDV.UseVisualStyleBackColor = true;
            // 
            // ckbNCV
            // 
            this.ckbNCV.AutoSize = true;
            this.ckbNCV.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbNCV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbNCV.Location = new System.Drawing.Point(372, 8);
            this.ckbNCV.Name = "ckbNCV";
            this.ckbNCV.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbNCV.Size = new System.Drawing.Size(69, 21);
            this.ckbNCV.TabIndex = 15;
            this.ckbNCV.Text = "NCV(V)";
            this.ckbNCV.UseVisualStyleBackColor = true;
            // 
            // ckbAuxTemp
            // 
            this.ckbAuxTemp.AutoSize = true;
            this.ckbAuxTemp.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbAuxTemp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbAuxTemp.Location = new System.Drawing.Point(187, 34);
            this.ckbAuxTemp.Name = "ckbAuxTemp";
            this.ckbAuxTemp.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbAuxTemp.Size = new System.Drawing.Size(101, 21);
            this.ckbAuxTemp.TabIndex = 11;
            this.ckbAuxTemp.Text = "AuxTemp(℃)";
            this.ckbAuxTemp.UseVisualStyleBackColor = true;
            // 
            // ckbAuxDV
            // 
            this.ckbAuxDV.AutoSize = true;
            this.ckbAuxDV.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbAuxDV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbAuxDV.Location = new System.Drawing.Point(100, 34);
            this.ckbAuxDV.Name = "ckbAuxDV";
            this.ckbAuxDV.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbAuxDV.Size = new System.Drawing.Size(81, 21);
            this.ckbAuxDV.TabIndex = 10;
            this.ckbAuxDV.Text = "AuxDV(V)";
            this.ckbAuxDV.UseVisualStyleBackColor = true;
            // 
            // ckbDC
            // 
            this.ckbDC.AutoSize = true;
            this.ckbDC.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbDC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbDC.Location = new System.Drawing.Point(295, 8);
            this.ckbDC.Name = "ckbDC";
            this.ckbDC.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbDC.Size = new System.Drawing.Size(71, 21);
            this.ckbDC.TabIndex = 9;
            this.ckbDC.Text = "DC(mA)";
            this.ckbDC.UseVisualStyleBackColor = true;
            // 
            // ckbDV
            // 
            this.ckbDV.AutoSize = true;
            this.ckbDV.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbDV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbDV.Location = new System.Drawing.Point(232, 8);
            this.ckbDV.Name = "ckbDV";
            this.ckbDV.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbDV.Size = new System.Drawing.Size(60, 21);
            this.ckbDV.TabIndex = 8;
            this.ckbDV.Text = "DV(V)";
            this.ckbDV.UseVisualStyleBackColor = true;
            // 
            // ckbCC
            // 
            this.ckbCC.AutoSize = true;
            this.ckbCC.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbCC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbCC.Location = new System.Drawing.Point(163, 8);
            this.ckbCC.Name = "ckbCC";
            this.ckbCC.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbCC.Size = new System.Drawing.Size(70, 21);
            this.ckbCC.TabIndex = 7;
            this.ckbCC.Text = "CC(mA)";
            this.ckbCC.UseVisualStyleBackColor = true;
            // 
            // ckbCV
            // 
            this.ckbCV.AutoSize = true;
            this.ckbCV.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbCV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbCV.Location = new System.Drawing.Point(100, 8);
            this.ckbCV.Name = "ckbCV";
            this.ckbCV.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbCV.Size = new System.Drawing.Size(59, 21);
            this.ckbCV.TabIndex = 6;
            this.ckbCV.Text = "CV(V)";
            this.ckbCV.UseVisualStyleBackColor = true;
            // 
            // lblAssistedCrew
            // 
            this.lblAssistedCrew.AutoEllipsis = true;
            this.lblAssistedCrew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblAssistedCrew.Location = new System.Drawing.Point(6, 34);
            this.lblAssistedCrew.Name = "lblAssistedCrew";
            this.lblAssistedCrew.Size = new System.Drawing.Size(88, 15);
            this.lblAssistedCrew.TabIndex = 5;
            this.lblAssistedCrew.Text = "辅助下位机";
            // 
            // lblLowerMachineMain
            // 
            this.lblLowerMachineMain.AutoEllipsis = true;
            this.lblLowerMachineMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblLowerMachineMain.Location = new System.Drawing.Point(6, 11);
            this.lblLowerMachineMain.Name = "lblLowerMachineMain";
            this.lblLowerMachineMain.Size = new System.Drawing.Size(88, 15);
            this.lblLowerMachineMain.TabIndex = 3;
            this.lblLowerMachineMain.Text = "主下位机";
            // 
            // rbDefaultType
            // 
            this.rbDefaultType.AutoSize = true;
            this.rbDefaultType.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbDefaultType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbDefaultType.Location = new System.Drawing.Point(21, 19);
            this.rbDefaultType.Name = "rbDefaultType";
            this.rbDefaultType.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.rbDefaultType.Size = new System.Drawing.Size(234, 21);
            this.rbDefaultType.TabIndex = 0;
            this.rbDefaultType.TabStop = true;
            this.rbDefaultType.Text = "默认类型(CV、CC、DV、DC、AuxDV)";
            this.rbDefaultType.UseVisualStyleBackColor = true;
            this.rbDefaultType.CheckedChanged += new System.EventHandler(this.grpCustomSettingsEnabled);
            // 
            // rbCustomType
            // 
            this.rbCustomType.AutoSize = true;
            this.rbCustomType.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbCustomType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbCustomType.Location = new System.Drawing.Point(21, 41);
            this.rbCustomType.Name = "rbCustomType";
            this.rbCustomType.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.rbCustomType.Size = new System.Drawing.Size(86, 21);
            this.rbCustomType.TabIndex = 1;
            this.rbCustomType.TabStop = true;
            this.rbCustomType.Text = "自定义类型";
            this.rbCustomType.UseVisualStyleBackColor = true;
            this.rbCustomType.CheckedChanged += new System.EventHandler(this.grpCustomSettingsEnabled);
            // 
            // grpPrecisionDeterminationResults
            // 
            this.grpPrecisionDeterminationResults.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPrecisionDeterminationResults.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpPrecisionDeterminationResults.Controls.Add(this.grpcurrentJudge);
            this.grpPrecisionDeterminationResults.Controls.Add(this.grpvoltageJudge);
            this.grpPrecisionDeterminationResults.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpPrecisionDeterminationResults.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpPrecisionDeterminationResults.Location = new System.Drawing.Point(20, 212);
            this.grpPrecisionDeterminationResults.Name = "grpPrecisionDeterminationResults";
            this.grpPrecisionDeterminationResults.Size = new System.Drawing.Size(642, 202);
            this.grpPrecisionDeterminationResults.TabIndex = 8;
            this.grpPrecisionDeterminationResults.TabStop = false;
            this.grpPrecisionDeterminationResults.Text = "精度结果判断";
            this.grpPrecisionDeterminationResults.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpPrecisionDeterminationResults.titlePosition = NWControl.eTitlePosition.LeftUp;
            // 
            // grpcurrentJudge
            // 
            this.grpcurrentJudge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpcurrentJudge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpcurrentJudge.Controls.Add(this.nwLabel1);
            this.grpcurrentJudge.Controls.Add(this.lblcurrentPrecisRange);
            this.grpcurrentJudge.Controls.Add(this.lblcurrentPrecisRangeL);
            this.grpcurrentJudge.Controls.Add(this.lblcurrentPrecisSegRange);
            this.grpcurrentJudge.Controls.Add(this.txtcurrentPrecisRange);
            this.grpcurrentJudge.Controls.Add(this.txtcurrentPrecisSegRange);
            this.grpcurrentJudge.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpcurrentJudge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpcurrentJudge.Location = new System.Drawing.Point(14, 110);
            this.grpcurrentJudge.Name = "grpcurrentJudge";
            this.grpcurrentJudge.Size = new System.Drawing.Size(622, 84);
            this.grpcurrentJudge.TabIndex = 12;
            this.grpcurrentJudge.TabStop = false;
            this.grpcurrentJudge.Text = "电流";
            // 
            // nwLabel1
            // 
            this.nwLabel1.AutoSize = true;
            this.nwLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nwLabel1.Location = new System.Drawing.Point(396, 60);
            this.nwLabel1.Name = "nwLabel1";
            this.nwLabel1.Size = new System.Drawing.Size(24, 17);
            this.nwLabel1.TabIndex = 11;
            this.nwLabel1.Text = "‰";
            // 
            // lblcurrentPrecisRange
            // 
            this.lblcurrentPrecisRange.AutoEllipsis = true;
            this.lblcurrentPrecisRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblcurrentPrecisRange.Location = new System.Drawing.Point(18, 25);
            this.lblcurrentPrecisRange.Name = "lblcurrentPrecisRange";
            this.lblcurrentPrecisRange.Size = new System.Drawing.Size(223, 15);
            this.lblcurrentPrecisRange.TabIndex = 4;
            this.lblcurrentPrecisRange.Text = "设备可达精度值[0,)";
            // 
            // lblcurrentPrecisRangeL
            // 
            this.lblcurrentPrecisRangeL.AutoSize = true;
            this.lblcurrentPrecisRangeL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblcurrentPrecisRangeL.Location = new System.Drawing.Point(396, 30);
            this.lblcurrentPrecisRangeL.Name = "lblcurrentPrecisRangeL";
            this.lblcurrentPrecisRangeL.Size = new System.Drawing.Size(24, 17);
            this.lblcurrentPrecisRangeL.TabIndex = 10;
            this.lblcurrentPrecisRangeL.Text = "‰";
            // 
            // lblcurrentPrecisSegRange
            // 
            this.lblcurrentPrecisSegRange.AutoEllipsis = true;
            this.lblcurrentPrecisSegRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblcurrentPrecisSegRange.Location = new System.Drawing.Point(18, 54);
            this.lblcurrentPrecisSegRange.Name = "lblcurrentPrecisSegRange";
            this.lblcurrentPrecisSegRange.Size = new System.Drawing.Size(266, 27);
            this.lblcurrentPrecisSegRange.TabIndex = 5;
            this.lblcurrentPrecisSegRange.Text = "段位精度(读数精度)[0,)";
            // 
            // txtcurrentPrecisRange
            // 
            this.txtcurrentPrecisRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtcurrentPrecisRange.bEnabledEffect = true;
            this.txtcurrentPrecisRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtcurrentPrecisRange.Location = new System.Drawing.Point(290, 25);
            this.txtcurrentPrecisRange.Min = 0D;
            this.txtcurrentPrecisRange.Name = "txtcurrentPrecisRange";
            this.txtcurrentPrecisRange.Size = new System.Drawing.Size(100, 23);
            this.txtcurrentPrecisRange.TabIndex = 9;
            this.txtcurrentPrecisRange.TextInputType = NWControl.NwLimitTextBox.InputType.Float;
            // 
            // txtcurrentPrecisSegRange
            // 
            this.txtcurrentPrecisSegRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtcurrentPrecisSegRange.bEnabledEffect = true;
            this.txtcurrentPrecisSegRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtcurrentPrecisSegRange.Location = new System.Drawing.Point(290, 54);
            this.txtcurrentPrecisSegRange.Min = 0D;
            this.txtcurrentPrecisSegRange.Name = "txtcurrentPrecisSegRange";
            this.txtcurrentPrecisSegRange.Size = new System.Drawing.Size(100, 23);
            this.txtcurrentPrecisSegRange.TabIndex = 8;
            this.txtcurrentPrecisSegRange.TextInputType = NWControl.NwLimitTextBox.InputType.Float;
            // 
            // grpvoltageJudge
            // 
            this.grpvoltageJudge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpvoltageJudge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpvoltageJudge.Controls.Add(this.nwLabel2);
            this.grpvoltageJudge.Controls.Add(this.lblvoltagePrecisRange);
            this.grpvoltageJudge.Controls.Add(this.lblvoltagePrecisRangeL);
            this.grpvoltageJudge.Controls.Add(this.lblvoltagePrecisSegRange);
            this.grpvoltageJudge.Controls.Add(this.txtvoltagePrecisRange);
            this.grpvoltageJudge.Controls.Add(this.txtvoltagePrecisSegRange);
            this.grpvoltageJudge.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpvoltageJudge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpvoltageJudge.Location = new System.Drawing.Point(14, 20);
            this.grpvoltageJudge.Name = "grpvoltageJudge";
            this.grpvoltageJudge.Size = new System.Drawing.Size(622, 84);
            this.grpvoltageJudge.TabIndex = 11;
            this.grpvoltageJudge.TabStop = false;
            this.grpvoltageJudge.Text = "电压";
            // 
            // nwLabel2
            // 
            this.nwLabel2.AutoSize = true;
            this.nwLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nwLabel2.Location = new System.Drawing.Point(396, 57);
            this.nwLabel2.Name = "nwLabel2";
            this.nwLabel2.Size = new System.Drawing.Size(24, 17);
            this.nwLabel2.TabIndex = 11;
            this.nwLabel2.Text = "‰";
            // 
            // lblvoltagePrecisRange
            // 
            this.lblvoltagePrecisRange.AutoEllipsis = true;
            this.lblvoltagePrecisRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblvoltagePrecisRange.Location = new System.Drawing.Point(18, 25);
            this.lblvoltagePrecisRange.Name = "lblvoltagePrecisRange";
            this.lblvoltagePrecisRange.Size = new System.Drawing.Size(223, 15);
            this.lblvoltagePrecisRange.TabIndex = 4;
            this.lblvoltagePrecisRange.Text = "设备可达精度值[0,)";
            // 
            // lblvoltagePrecisRangeL
            // 
            this.lblvoltagePrecisRangeL.AutoSize = true;
            this.lblvoltagePrecisRangeL.BackColor = System.Drawing.Color.Transparent;
            this.lblvoltagePrecisRangeL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblvoltagePrecisRangeL.Location = new System.Drawing.Point(396, 27);
            this.lblvoltagePrecisRangeL.Name = "lblvoltagePrecisRangeL";
            this.lblvoltagePrecisRangeL.Size = new System.Drawing.Size(24, 17);
            this.lblvoltagePrecisRangeL.TabIndex = 10;
            this.lblvoltagePrecisRangeL.Text = "‰";
            // 
            // lblvoltagePrecisSegRange
            // 
            this.lblvoltagePrecisSegRange.AutoEllipsis = true;
            this.lblvoltagePrecisSegRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblvoltagePrecisSegRange.Location = new System.Drawing.Point(18, 54);
            this.lblvoltagePrecisSegRange.Name = "lblvoltagePrecisSegRange";
            this.lblvoltagePrecisSegRange.Size = new System.Drawing.Size(266, 27);
            this.lblvoltagePrecisSegRange.TabIndex = 5;
            this.lblvoltagePrecisSegRange.Text = "段位精度(读数精度)[0,)";
            // 
            // txtvoltagePrecisRange
            // 
            this.txtvoltagePrecisRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtvoltagePrecisRange.bEnabledEffect = true;
            this.txtvoltagePrecisRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtvoltagePrecisRange.Location = new System.Drawing.Point(290, 22);
            this.txtvoltagePrecisRange.Min = 0D;
            this.txtvoltagePrecisRange.Name = "txtvoltagePrecisRange";
            this.txtvoltagePrecisRange.Size = new System.Drawing.Size(100, 23);
            this.txtvoltagePrecisRange.TabIndex = 9;
            this.txtvoltagePrecisRange.TextInputType = NWControl.NwLimitTextBox.InputType.Float;
            // 
            // txtvoltagePrecisSegRange
            // 
            this.txtvoltagePrecisSegRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtvoltagePrecisSegRange.bEnabledEffect = true;
            this.txtvoltagePrecisSegRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtvoltagePrecisSegRange.Location = new System.Drawing.Point(290, 51);
            this.txtvoltagePrecisSegRange.Min = 0D;
            this.txtvoltagePrecisSegRange.Name = "txtvoltagePrecisSegRange";
            this.txtvoltagePrecisSegRange.Size = new System.Drawing.Size(100, 23);
            this.txtvoltagePrecisSegRange.TabIndex = 8;
            this.txtvoltagePrecisSegRange.TextInputType = NWControl.NwLimitTextBox.InputType.Float;
            // 
            // grpSelectCaliRange
            // 
            this.grpSelectCaliRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSelectCaliRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpSelectCaliRange.Controls.Add(this.ckbSelectCaliRange8);
            this.grpSelectCaliRange.Controls.Add(this.ckbSelectCaliRange5);
            this.grpSelectCaliRange.Controls.Add(this.ckbSelectCaliRange7);
            this.grpSelectCaliRange.Controls.Add(this.ckbSelectCaliRange6);
            this.grpSelectCaliRange.Controls.Add(this.ckbSelectCaliRange4);
            this.grpSelectCaliRange.Controls.Add(this.ckbSelectCaliRange1);
            this.grpSelectCaliRange.Controls.Add(this.ckbSelectCaliRange3);
            this.grpSelectCaliRange.Controls.Add(this.ckbSelectCaliRange2);
            this.grpSelectCaliRange.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpSelectCaliRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpSelectCaliRange.Location = new System.Drawing.Point(20, 156);
            this.grpSelectCaliRange.Name = "grpSelectCaliRange";
            this.grpSelectCaliRange.Size = new System.Drawing.Size(642, 50);
            this.grpSelectCaliRange.TabIndex = 20;
            this.grpSelectCaliRange.TabStop = false;
            this.grpSelectCaliRange.Text = "选择要校准的量程";
            this.grpSelectCaliRange.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpSelectCaliRange.titlePosition = NWControl.eTitlePosition.LeftUp;
            // 
            // ckbSelectCaliRange8
            // 
            this.ckbSelectCaliRange8.AutoEllipsis = true;
            this.ckbSelectCaliRange8.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbSelectCaliRange8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbSelectCaliRange8.Location = new System.Drawing.Point(556, 24);
            this.ckbSelectCaliRange8.Name = "ckbSelectCaliRange8";
            this.ckbSelectCaliRange8.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbSelectCaliRange8.Size = new System.Drawing.Size(76, 16);
            this.ckbSelectCaliRange8.TabIndex = 9;
            this.ckbSelectCaliRange8.Text = "量程8";
            this.ckbSelectCaliRange8.UseVisualStyleBackColor = true;
            // 
            // ckbSelectCaliRange5
            // 
            this.ckbSelectCaliRange5.AutoEllipsis = true;
            this.ckbSelectCaliRange5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbSelectCaliRange5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbSelectCaliRange5.Location = new System.Drawing.Point(328, 24);
            this.ckbSelectCaliRange5.Name = "ckbSelectCaliRange5";
            this.ckbSelectCaliRange5.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbSelectCaliRange5.Size = new System.Drawing.Size(76, 16);
            this.ckbSelectCaliRange5.TabIndex = 6;
            this.ckbSelectCaliRange5.Text = "量程5";
            this.ckbSelectCaliRange5.UseVisualStyleBackColor = true;
            // 
            // ckbSelectCaliRange7
            // 
            this.ckbSelectCaliRange7.AutoEllipsis = true;
            this.ckbSelectCaliRange7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbSelectCaliRange7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbSelectCaliRange7.Location = new System.Drawing.Point(480, 24);
            this.ckbSelectCaliRange7.Name = "ckbSelectCaliRange7";
            this.ckbSelectCaliRange7.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbSelectCaliRange7.Size = new System.Drawing.Size(76, 16);
            this.ckbSelectCaliRange7.TabIndex = 8;
            this.ckbSelectCaliRange7.Text = "量程7";
            this.ckbSelectCaliRange7.UseVisualStyleBackColor = true;
            // 
            // ckbSelectCaliRange6
            // 
            this.ckbSelectCaliRange6.AutoEllipsis = true;
            this.ckbSelectCaliRange6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbSelectCaliRange6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbSelectCaliRange6.Location = new System.Drawing.Point(404, 24);
            this.ckbSelectCaliRange6.Name = "ckbSelectCaliRange6";
            this.ckbSelectCaliRange6.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbSelectCaliRange6.Size = new System.Drawing.Size(76, 16);
            this.ckbSelectCaliRange6.TabIndex = 7;
            this.ckbSelectCaliRange6.Text = "量程6";
            this.ckbSelectCaliRange6.UseVisualStyleBackColor = true;
            // 
            // ckbSelectCaliRange4
            // 
            this.ckbSelectCaliRange4.AutoEllipsis = true;
            this.ckbSelectCaliRange4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbSelectCaliRange4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbSelectCaliRange4.Location = new System.Drawing.Point(252, 24);
            this.ckbSelectCaliRange4.Name = "ckbSelectCaliRange4";
            this.ckbSelectCaliRange4.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbSelectCaliRange4.Size = new System.Drawing.Size(76, 16);
            this.ckbSelectCaliRange4.TabIndex = 5;
            this.ckbSelectCaliRange4.Text = "量程4";
            this.ckbSelectCaliRange4.UseVisualStyleBackColor = true;
            // 
            // ckbSelectCaliRange1
            // 
            this.ckbSelectCaliRange1.AutoEllipsis = true;
            this.ckbSelectCaliRange1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbSelectCaliRange1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbSelectCaliRange1.Location = new System.Drawing.Point(24, 24);
            this.ckbSelectCaliRange1.Name = "ckbSelectCaliRange1";
            this.ckbSelectCaliRange1.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbSelectCaliRange1.Size = new System.Drawing.Size(76, 16);
            this.ckbSelectCaliRange1.TabIndex = 2;
            this.ckbSelectCaliRange1.Text = "量程1";
            this.ckbSelectCaliRange1.UseVisualStyleBackColor = true;
            // 
            // ckbSelectCaliRange3
            // 
            this.ckbSelectCaliRange3.AutoEllipsis = true;
            this.ckbSelectCaliRange3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbSelectCaliRange3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbSelectCaliRange3.Location = new System.Drawing.Point(176, 24);
            this.ckbSelectCaliRange3.Name = "ckbSelectCaliRange3";
            this.ckbSelectCaliRange3.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbSelectCaliRange3.Size = new System.Drawing.Size(76, 16);
            this.ckbSelectCaliRange3.TabIndex = 4;
            this.ckbSelectCaliRange3.Text = "量程3";
            this.ckbSelectCaliRange3.UseVisualStyleBackColor = true;
            // 
            // ckbSelectCaliRange2
            // 
            this.ckbSelectCaliRange2.AutoEllipsis = true;
            this.ckbSelectCaliRange2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbSelectCaliRange2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbSelectCaliRange2.Location = new System.Drawing.Point(100, 24);
            this.ckbSelectCaliRange2.Name = "ckbSelectCaliRange2";
            this.ckbSelectCaliRange2.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbSelectCaliRange2.Size = new System.Drawing.Size(76, 16);
            this.ckbSelectCaliRange2.TabIndex = 3;
            this.ckbSelectCaliRange2.Text = "量程2";
            this.ckbSelectCaliRange2.UseVisualStyleBackColor = true;
            // 
            // grpTemperatrueJudge
            // 
            this.grpTemperatrueJudge.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTemperatrueJudge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpTemperatrueJudge.Controls.Add(this.cmbTempTypeSelect);
            this.grpTemperatrueJudge.Controls.Add(this.lblTempTypeSelect);
            this.grpTemperatrueJudge.Controls.Add(this.ckbOpenTempCompensation);
            this.grpTemperatrueJudge.Controls.Add(this.lblTempPrecisRange);
            this.grpTemperatrueJudge.Controls.Add(this.lblTempPrecisRangeL);
            this.grpTemperatrueJudge.Controls.Add(this.txtTempPrecisRange);
            this.grpTemperatrueJudge.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpTemperatrueJudge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpTemperatrueJudge.Location = new System.Drawing.Point(34, 412);
            this.grpTemperatrueJudge.Name = "grpTemperatrueJudge";
            this.grpTemperatrueJudge.Size = new System.Drawing.Size(622, 125);
            this.grpTemperatrueJudge.TabIndex = 13;
            this.grpTemperatrueJudge.TabStop = false;
            this.grpTemperatrueJudge.Text = "温度";
            // 
            // cmbTempTypeSelect
            // 
            this.cmbTempTypeSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.cmbTempTypeSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbTempTypeSelect.FormattingEnabled = true;
            this.cmbTempTypeSelect.Location = new System.Drawing.Point(290, 54);
            this.cmbTempTypeSelect.Name = "cmbTempTypeSelect";
            this.cmbTempTypeSelect.Size = new System.Drawing.Size(121, 25);
            this.cmbTempTypeSelect.TabIndex = 12;
            // 
            // lblTempTypeSelect
            // 
            this.lblTempTypeSelect.AutoEllipsis = true;
            this.lblTempTypeSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTempTypeSelect.Location = new System.Drawing.Point(18, 59);
            this.lblTempTypeSelect.Name = "lblTempTypeSelect";
            this.lblTempTypeSelect.Size = new System.Drawing.Size(223, 15);
            this.lblTempTypeSelect.TabIndex = 11;
            this.lblTempTypeSelect.Text = "温度校准探头类型";
            // 
            // ckbOpenTempCompensation
            // 
            this.ckbOpenTempCompensation.AutoEllipsis = true;
            this.ckbOpenTempCompensation.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbOpenTempCompensation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbOpenTempCompensation.Location = new System.Drawing.Point(21, 92);
            this.ckbOpenTempCompensation.Name = "ckbOpenTempCompensation";
            this.ckbOpenTempCompensation.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbOpenTempCompensation.Size = new System.Drawing.Size(257, 16);
            this.ckbOpenTempCompensation.TabIndex = 6;
            this.ckbOpenTempCompensation.Text = "开启温度补偿";
            this.ckbOpenTempCompensation.UseVisualStyleBackColor = true;
            // 
            // lblTempPrecisRange
            // 
            this.lblTempPrecisRange.AutoEllipsis = true;
            this.lblTempPrecisRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTempPrecisRange.Location = new System.Drawing.Point(18, 25);
            this.lblTempPrecisRange.Name = "lblTempPrecisRange";
            this.lblTempPrecisRange.Size = new System.Drawing.Size(223, 15);
            this.lblTempPrecisRange.TabIndex = 4;
            this.lblTempPrecisRange.Text = "设备可达精度值[0,)";
            // 
            // lblTempPrecisRangeL
            // 
            this.lblTempPrecisRangeL.AutoSize = true;
            this.lblTempPrecisRangeL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTempPrecisRangeL.Location = new System.Drawing.Point(396, 28);
            this.lblTempPrecisRangeL.Name = "lblTempPrecisRangeL";
            this.lblTempPrecisRangeL.Size = new System.Drawing.Size(20, 17);
            this.lblTempPrecisRangeL.TabIndex = 10;
            this.lblTempPrecisRangeL.Text = "℃";
            // 
            // txtTempPrecisRange
            // 
            this.txtTempPrecisRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtTempPrecisRange.bEnabledEffect = true;
            this.txtTempPrecisRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtTempPrecisRange.Location = new System.Drawing.Point(290, 22);
            this.txtTempPrecisRange.Min = 0D;
            this.txtTempPrecisRange.Name = "txtTempPrecisRange";
            this.txtTempPrecisRange.Size = new System.Drawing.Size(100, 23);
            this.txtTempPrecisRange.TabIndex = 9;
            this.txtTempPrecisRange.TextInputType = NWControl.NwLimitTextBox.InputType.Float;
            // 
            // CaliAccuWnd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(678, 581);
            this.Controls.Add(this.grpTemperatrueJudge);
            this.Controls.Add(this.grpPrecisionDeterminationResults);
            this.Controls.Add(this.grpSelectCaliRange);
            this.Controls.Add(this.grpPrecisionType);
            this.Name = "CaliAccuWnd";
            this.Text = "PrecTestWnd";
            this.Controls.SetChildIndex(this.grpPrecisionType, 0);
            this.Controls.SetChildIndex(this.grpSelectCaliRange, 0);
            this.Controls.SetChildIndex(this.grpPrecisionDeterminationResults, 0);
            this.Controls.SetChildIndex(this.grpTemperatrueJudge, 0);
            this.grpPrecisionType.ResumeLayout(false);
            this.grpPrecisionType.PerformLayout();
            this.grpCustomSettings.ResumeLayout(false);
            this.grpCustomSettings.PerformLayout();
            this.grpPrecisionDeterminationResults.ResumeLayout(false);
            this.grpcurrentJudge.ResumeLayout(false);
            this.grpcurrentJudge.PerformLayout();
            this.grpvoltageJudge.ResumeLayout(false);
            this.grpvoltageJudge.PerformLayout();
            this.grpSelectCaliRange.ResumeLayout(false);
            this.grpTemperatrueJudge.ResumeLayout(false);
            this.grpTemperatrueJudge.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
