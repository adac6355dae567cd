/*
 * A settings page that moves equipment-adjustment calibration options between the shared
 * _configCail object and its controls. LoadPageWnd copies config values into the check boxes,
 * radio buttons, combo box and text box. SaveParame writes them back field for field, so the two
 * methods must stay mirror images. CheckedChanged handlers keep the controls consistent: the
 * default-type radio button forces a fixed type selection and disables the custom panel, and each
 * "no calibration" box unchecks and locks its matching type box.
 */
using Common.Resource;

namespace TorvaNex.Config.Page
{
    public partial class EquipAdjustWnd : CailPageBasisWnd
    {
        public EquipAdjustWnd()
        {
            InitializeComponent();
            // Replaces the designer's fixed texts with resource strings, so it must run after
            // InitializeComponent has created the controls.
            RefreshLanguage();
        }
        /// <summary>
        /// 刷新语言
        /// </summary>
        public void RefreshLanguage()
        {
            grpEquipAdjustType.Text = Resource.AdjustmentType;
            // The type list is appended as a literal and is not localized; it names the five types
            // that grpCustomSettingsEnabled checks in default mode.
            rbDefaultType.Text = Resource.DefaultType + "(CV、CC、DV、DC、AuxDV)";
            rbCustomType.Text = Resource.CustomType;

            ckbNoCaliDC.Text = Resource.NoDCCaliCopyCC;
            ckbNoCaliDV.Text = Resource.DoDVCaliCopyCV;
            ckbNoCaliNDV.Text = Resource.DoNDVCaliCopyCV;
            lblLowerMachineMain.Text = Resource.MasterSlave;
            lblAssistedCrew.Text = Resource.AuxiliaryLowerComputer;

            grpSelectEquipAdjustRange.Text = Resource.SelectTheRangeToBeAdjusted;
            // Resource1.Range is used as a format string with one placeholder, which each range
            // number 1 to 8 fills.
            ckbSelectCaliRange1.Text = string.Format(Resource1.Range, 1);
            ckbSelectCaliRange2.Text = string.Format(Resource1.Range, 2);
            ckbSelectCaliRange3.Text = string.Format(Resource1.Range, 3);
            ckbSelectCaliRange4.Text = string.Format(Resource1.Range, 4);
            ckbSelectCaliRange5.Text = string.Format(Resource1.Range, 5);
            ckbSelectCaliRange6.Text = string.Format(Resource1.Range, 6);
            ckbSelectCaliRange7.Text = string.Format(Resource1.Range, 7);
            ckbSelectCaliRange8.Text = string.Format(Resource1.Range, 8);


            grpOter.Text = Resource.other;
            lblAuxEquipAdjustMode.Text = Resource.EquipmentAdjustmentAuxiliaryChannelMethod;
            ckbWriteErrorKB.Text = Resource.EquipAdjustWriteKB;
            ckbToolRelayVoltWireCheck.Text = Resource.ToolRelayVoltWireCheck;
            ckbToolExceptionNoAdjust.Text = Resource.equipAdjustTip1;
            lblToolExceptionNoAdjust.Text = Resource.equipAdjustTip2;
        }
        /// <summary>
        /// 验证参数
        /// </summary>
        /// <returns>返回true则表示验证通过,返回fase则表示验证未通过</returns>
        public override bool VerifyParameIsLegal()
        {
            // Always reports valid.
            return true;
        }
        /// <summary>
        /// 是否隐藏参数
        /// </summary>
        public override void ShowHide()
        {

        }
        /// <summary>
        /// 加载控件配置
        /// </summary>
        public override void LoadPageWnd()
        {
            // When CaliTypeSel is null, the seven type boxes keep their current state; SaveParame
            // creates the object on save.
            if (_configCail.CaliTypeSel != null)
            {
                ckbCV.Checked = _configCail.CaliTypeSel.bCV;
                ckbCC.Checked = _configCail.CaliTypeSel.bCC;
                ckbDV.Checked = _configCail.CaliTypeSel.bDV;
                ckbDC.Checked = _configCail.CaliTypeSel.bDC;
                ckbNCV.Checked = _configCail.CaliTypeSel.bNCV;
                ckbNDV.Checked = _configCail.CaliTypeSel.bNDV;
                ckbAuxDV.Checked = _configCail.CaliTypeSel.bAuxDV;
            }
            // Setting the radio buttons fires grpCustomSettingsEnabled, which in default mode
            // overwrites the type boxes just loaded and clears the three no-calibration boxes.
            rbDefaultType.Checked = _configCail.CalTypeDefault;
            rbCustomType.Checked = !_configCail.CalTypeDefault;
            // These are loaded after the radio buttons so the default-type reset does not wipe
            // them; checking one fires its handler, which unchecks and disables the matching DC,
            // DV or NDV box.
            ckbNoCaliDC.Checked = _configCail.NoCaliDC;
            ckbNoCaliDV.Checked = _configCail.NoCaliDV;
            ckbNoCaliNDV.Checked = _configCail.NoCaliNDV;

            // Clearing first keeps a repeated load from duplicating entries; items are the display
            // texts of CailEnum.auxAutoCalis.
            cmbAuxEquipAdjustMode.Items.Clear();
            foreach (Common.Cail.CailEnum.AuxAutoCali _auxAutoCali in Common.Cail.CailEnum.auxAutoCalis)
            {
                cmbAuxEquipAdjustMode.Items.Add(Common.Cail.CailEnum.Text(_auxAutoCali));
            }
            // Selects by display text; SaveParame maps the text back with TextToAuxAutoCali, so
            // both mappings must agree.
            cmbAuxEquipAdjustMode.Text = Common.Cail.CailEnum.Text(_configCail.AuxEquipAdjustMode);
            ckbWriteErrorKB.Checked = _configCail.WriteErrorKB;

            ckbToolRelayVoltWireCheck.Checked = _configCail.ToolRelayVoltWireCheck;

            // Each box is checked when its number appears in the list; numbers outside 1 to 8 have
            // no box.
            ckbSelectCaliRange1.Checked = _configCail.listEquipAdjustNeedCaliRange.Contains(1);
            ckbSelectCaliRange2.Checked = _configCail.listEquipAdjustNeedCaliRange.Contains(2);
            ckbSelectCaliRange3.Checked = _configCail.listEquipAdjustNeedCaliRange.Contains(3);
            ckbSelectCaliRange4.Checked = _configCail.listEquipAdjustNeedCaliRange.Contains(4);
            ckbSelectCaliRange5.Checked = _configCail.listEquipAdjustNeedCaliRange.Contains(5);
            ckbSelectCaliRange6.Checked = _configCail.listEquipAdjustNeedCaliRange.Contains(6);
            ckbSelectCaliRange7.Checked = _configCail.listEquipAdjustNeedCaliRange.Contains(7);
            ckbSelectCaliRange8.Checked = _configCail.listEquipAdjustNeedCaliRange.Contains(8);

            // Setting this fires ckbToolExceptionNoAdjust_CheckedChanged, which enables or
            // disables the threshold box to match.
            ckbToolExceptionNoAdjust.Checked = _configCail.ToolErrPassAdjust;
            txtCali1PrecisRange.Text = _configCail.OneCaliPrecisRange.ToString();
        }
        /// <summary>
        /// 保存控件配置
        /// </summary>
        public override void SaveParame()
        {
            _configCail.CalTypeDefault = rbDefaultType.Checked;
            // Creates the type selection when none was loaded, so the assignments below have a
            // target.
            if (_configCail.CaliTypeSel == null)
            {
                _configCail.CaliTypeSel = new Common.Cail.CaliPrecType();
            }
            _configCail.CaliTypeSel.bCV = ckbCV.Checked;
            _configCail.CaliTypeSel.bCC = ckbCC.Checked;
            _configCail.CaliTypeSel.bDV = ckbDV.Checked;
            _configCail.CaliTypeSel.bDC = ckbDC.Checked;
            _configCail.CaliTypeSel.bNDV = ckbNDV.Checked;
            _configCail.CaliTypeSel.bNCV = ckbNCV.Checked;
            _configCail.CaliTypeSel.bAuxDV = ckbAuxDV.Checked;
            _configCail.NoCaliDC = ckbNoCaliDC.Checked;
            _configCail.NoCaliDV = ckbNoCaliDV.Checked;
            _configCail.NoCaliNDV = ckbNoCaliNDV.Checked;
            _configCail.AuxEquipAdjustMode = Common.Cail.CailEnum.TextToAuxAutoCali(cmbAuxEquipAdjustMode.Text);
            _configCail.WriteErrorKB = ckbWriteErrorKB.Checked;
            _configCail.ToolRelayVoltWireCheck = ckbToolRelayVoltWireCheck.Checked;
            // The list is rebuilt from scratch in ascending order, e.g. boxes 2 and 5 checked give
            // [2, 5]; any number outside 1 to 8 that was in the list is dropped.
            _configCail.listEquipAdjustNeedCaliRange.Clear();
            if (ckbSelectCaliRange1.Checked) _configCail.listEquipAdjustNeedCaliRange.Add(1);
            if (ckbSelectCaliRange2.Checked) _configCail.listEquipAdjustNeedCaliRange.Add(2);
            if (ckbSelectCaliRange3.Checked) _configCail.listEquipAdjustNeedCaliRange.Add(3);
            if (ckbSelectCaliRange4.Checked) _configCail.listEquipAdjustNeedCaliRange.Add(4);
            if (ckbSelectCaliRange5.Checked) _configCail.listEquipAdjustNeedCaliRange.Add(5);
            if (ckbSelectCaliRange6.Checked) _configCail.listEquipAdjustNeedCaliRange.Add(6);
            if (ckbSelectCaliRange7.Checked) _configCail.listEquipAdjustNeedCaliRange.Add(7);
            if (ckbSelectCaliRange8.Checked) _configCail.listEquipAdjustNeedCaliRange.Add(8);

            _configCail.ToolErrPassAdjust = ckbToolExceptionNoAdjust.Checked;
            // Parsed even while the box is disabled; double.Parse uses the current culture and
            // throws FormatException on empty or non-numeric text.
            _configCail.OneCaliPrecisRange = double.Parse(txtCali1PrecisRange.Text);
        }
        /// <summary>
        /// 自定义默认类型清空CheckBlox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grpCustomSettingsEnabled(object sender, System.EventArgs e)
        {
            // Shared by both radio buttons, so one switch can run it twice. Custom mode leaves the
            // boxes as they are; default mode forces CV, CC, DV, DC and AuxDV on, NCV and NDV off.
            grpCustomSettings.Enabled = rbCustomType.Checked;
            if (rbDefaultType.Checked)
            {
                ckbCV.Checked = true;
                ckbCC.Checked = true;
                ckbDV.Checked = true;
                ckbDC.Checked = true;
                ckbNDV.Checked = false;
                ckbNCV.Checked = false;
                ckbAuxDV.Checked = true;

                // Clearing these fires their handlers, which re-enable the DC, DV and NDV boxes.
                ckbNoCaliDC.Checked = false;
                ckbNoCaliDV.Checked = false;
                ckbNoCaliNDV.Checked = false;

            }
        }

        /// <summary>
        /// Choosing to skip DC calibration unchecks and locks the DC box; clearing the skip only
        /// re-enables it and leaves it unchecked.
        /// </summary>
        private void ckbNoCaliDC_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ckbNoCaliDC.Checked)
            {
                ckbDC.Checked = false;
                ckbDC.Enabled = false;
            }else
            {
                ckbDC.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule as for DC, applied to the DV box.
        /// </summary>
        private void ckbNoCaliDV_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ckbNoCaliDV.Checked)
            {
                ckbDV.Checked = false;
                ckbDV.Enabled = false;

            }else
            {
                ckbDV.Enabled = true;
            }
        }

        /// <summary>
        /// The threshold box is editable only while this option is on; the designer starts it
        /// disabled.
        /// </summary>
        private void ckbToolExceptionNoAdjust_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ckbToolExceptionNoAdjust.Checked)
            {
                txtCali1PrecisRange.Enabled = true;
            }else
            {
                txtCali1PrecisRange.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule as for DC, applied to the NDV box.
        /// </summary>
        private void ckbNoCaliNDV_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ckbNoCaliNDV.Checked)
            {
                ckbNDV.Checked = false;
                ckbNDV.Enabled = false;

            }else
            {
                ckbNDV.Enabled = true;
            }
        }
    }
}
