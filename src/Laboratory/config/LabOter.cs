/*
 * Edits a LaboratoryConfig through a settings form. When the form loads, LoadTUR copies the
 * config's TUR choice, acceptance-limit choice, custom values, recheck interval, URLs and ACAL
 * flag into the controls. SaveTUR checks the text boxes and writes the values back, returning
 * false before any write when a check fails. The config object is the shared state: callers can
 * set it through laboratoryConfig before the form loads and read it after SaveTUR returns true.
 * The two CheckedChanged handlers keep each custom text box editable only while its custom radio
 * button is selected.
 */
using Common.Cail;
using NWControl;
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TorvaNex.Laboratory.config
{
    /// <summary>
    /// 实验室特性
    /// </summary>
    public partial class LabOter : NwFormNone
    {
        /// <summary>
        /// 实验室设置
        /// </summary>
        public LaboratoryConfig laboratoryConfig
        {
            get { return _laboratoryConfig; }
            set { _laboratoryConfig = value; }
        }
        /// <summary>
        /// Starts as a fresh instance so LoadTUR has something to read if no caller assigns the
        /// property. Assigning the property replaces this reference, so SaveTUR then writes into
        /// the caller's own object.
        /// </summary>
        LaboratoryConfig _laboratoryConfig = new LaboratoryConfig();

        public LabOter()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it overwrites the designer's fixed
            // captions with the current resource strings.
            RefreshLanguage();
        }
        /// <summary>
        /// 刷新语言
        /// </summary>
        public void RefreshLanguage()
        {
            this.groupBoxPostConfig.Text = Common.Resource.Resource.postConfig;
            lbCheckYear.Text = Common.Resource.Resource.checkTime;
            lbYear.Text = Common.Resource.Resource.year;
            grpDueYear.Text = Common.Resource.Resource.dueYear;
            lbLoginUrl.Text = Common.Resource.Resource.login + "Url";
            lbPostUrl.Text = Common.Resource.Resource.post + "Url";
            grpTURSet.Text = "TUR" + Common.Resource.Resource.SetUp;
            rbTUR4.Text = ">4, Z540.3" + Common.Resource.Resource.Claim;
            rbTUR3.Text = ">3, JJF1094-2002" + Common.Resource.Resource.Claim;
            rbNoTURuncertainty.Text = Common.Resource.Resource.NoTURuncertainty;
            rbNoTURNouncertainty.Text = Common.Resource.Resource.NoTURNouncertainty;
            rbTURCustom.Text = Common.Resource.Resource.custom;
            grpAcceptanceLimitSet.Text = Common.Resource.Resource.AcceptanceLimitSetting;
            rbM0.Text = "M=0," + Common.Resource.Resource.SpecificLimitIsTheAcceptLimit;
            rbM1.Text = "M=1," + Common.Resource.Resource.TightenTheStrictestRules;
            rbM2PerCent.Text = "M2%, Z540.3" + Common.Resource.Resource.M2PerCent;
            rbMCustom.Text = Common.Resource.Resource.custom;




            grpMult.Text = Common.Resource.Resource.MultimeterModule;
            ckbWithACAL.Text = Common.Resource.Resource.WithACALModule;
        }

        private void LabOter_Load(object sender, EventArgs e)
        {
            // Runs at Load rather than in the constructor, so a config assigned after construction
            // but before the form is shown is the one displayed.
            LoadTUR();
        }

        void LoadTUR()
        {
            // Each button is set to the result of its comparison, so only the matching option ends
            // up checked. Setting rbTURCustom.Checked raises its CheckedChanged handler, which
            // makes the custom box's ReadOnly follow the loaded choice.
            rbTUR4.Checked = _laboratoryConfig.TURSet == CailEnum.eTUR.TUR4;
            rbTUR3.Checked = _laboratoryConfig.TURSet == CailEnum.eTUR.TUR3;
            rbNoTURuncertainty.Checked = _laboratoryConfig.TURSet == CailEnum.eTUR.NoTURuncertainty;
            rbNoTURNouncertainty.Checked = _laboratoryConfig.TURSet == CailEnum.eTUR.NoTURNouncertainty;
            rbTURCustom.Checked = _laboratoryConfig.TURSet == CailEnum.eTUR.Custom;
            txtTURCustom.Text = _laboratoryConfig.TURCustom.ToString();

            // Works like the TUR group: rbMCustom's handler also updates txtMCustom.ReadOnly.
            rbM0.Checked = _laboratoryConfig.AcceptanceLimitSet == CailEnum.eAcceptanceLimit.M0;
            rbM1.Checked = _laboratoryConfig.AcceptanceLimitSet == CailEnum.eAcceptanceLimit.M1;
            rbM2PerCent.Checked = _laboratoryConfig.AcceptanceLimitSet == CailEnum.eAcceptanceLimit.M2PerCent;
            rbMCustom.Checked = _laboratoryConfig.AcceptanceLimitSet == CailEnum.eAcceptanceLimit.Custom;
            txtMCustom.Text = _laboratoryConfig.AcceptanceLimitSetCustom.ToString();

            tbRecheckYear.Text = _laboratoryConfig.RecheckInterval.ToString();

            tbLoginUrl.Text = _laboratoryConfig.UrlLogin;
            tbPostFileUrl.Text = _laboratoryConfig.UrlPostFile;

            ckbWithACAL.Checked=_laboratoryConfig.WithACAL;
        }
        public bool SaveTUR()
        {
            // All checks come before any assignment, so a false return leaves the config as it
            // was.
            if (string.IsNullOrWhiteSpace(txtTURCustom.Text)
                || string.IsNullOrWhiteSpace(txtMCustom.Text)
                || string.IsNullOrWhiteSpace(tbRecheckYear.Text))
            {
                frmMessageBox.Show(Common.Resource.Resource.TUROrAcceptanceCustomNpeEmpty,
                   Common.Resource.Resource.error,
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Hand);
                return false;
            }
            if (string.IsNullOrWhiteSpace(tbLoginUrl.Text)
                || string.IsNullOrWhiteSpace(tbPostFileUrl.Text))
            {
                frmMessageBox.Show(Common.Resource.Resource.UrlIsEmpty,
                   Common.Resource.Resource.error,
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Hand);
                return false;
            }
            if (!Regex.IsMatch(tbLoginUrl.Text, "[a-zA-z]+://[^\\s]*"))
            {
                frmMessageBox.Show(Common.Resource.Resource.LoginUrlIsWrong);
                return false;
            }
            if (!Regex.IsMatch(tbPostFileUrl.Text, "[a-zA-z]+://[^\\s]*"))
            {
                frmMessageBox.Show(Common.Resource.Resource.UploadUrlIsWrong);
                return false;
            }
            // If no TUR button is checked, none of these branches runs and TURSet keeps its
            // previous value.
            if (rbTUR4.Checked)
            {
                _laboratoryConfig.TURSet = CailEnum.eTUR.TUR4;
            }
            else if (rbTUR3.Checked)
            {
                _laboratoryConfig.TURSet = CailEnum.eTUR.TUR3;
            }
            else if (rbNoTURuncertainty.Checked)
            {
                _laboratoryConfig.TURSet = CailEnum.eTUR.NoTURuncertainty;
            }
            else if (rbNoTURNouncertainty.Checked)
            {
                _laboratoryConfig.TURSet = CailEnum.eTUR.NoTURNouncertainty;
            }
            else if (rbTURCustom.Checked)
            {
                _laboratoryConfig.TURSet = CailEnum.eTUR.Custom;
            }
            // Parsed whatever option is selected, so the custom value is stored even when a fixed
            // TUR option is chosen.
            _laboratoryConfig.TURCustom = double.Parse(txtTURCustom.Text);

            if (rbM0.Checked)
            {
                _laboratoryConfig.AcceptanceLimitSet = CailEnum.eAcceptanceLimit.M0;
            }
            else if (rbM1.Checked)
            {
                _laboratoryConfig.AcceptanceLimitSet = CailEnum.eAcceptanceLimit.M1;
            }
            else if (rbM2PerCent.Checked)
            {
                _laboratoryConfig.AcceptanceLimitSet = CailEnum.eAcceptanceLimit.M2PerCent;
            }
            else if (rbMCustom.Checked)
            {
                _laboratoryConfig.AcceptanceLimitSet = CailEnum.eAcceptanceLimit.Custom;
            }
            _laboratoryConfig.AcceptanceLimitSetCustom = double.Parse(txtMCustom.Text);

            // The designer sets this box to Double input with a Min of 0.5, for example "1.5" for
            // a year and a half.
            _laboratoryConfig.RecheckInterval = double.Parse(tbRecheckYear.Text);

            _laboratoryConfig.UrlLogin = tbLoginUrl.Text;
            _laboratoryConfig.UrlPostFile = tbPostFileUrl.Text;

            _laboratoryConfig.WithACAL = ckbWithACAL.Checked;
            return true;
        }

        private void rbTURCustom_CheckedChanged(object sender, EventArgs e)
        {
            // Called on both check and uncheck: selecting another option in the group unchecks the
            // custom button and locks the box again.
            txtTURCustom.ReadOnly = !rbTURCustom.Checked;
        }

        private void rbMCustom_CheckedChanged(object sender, EventArgs e)
        {
            txtMCustom.ReadOnly = !rbMCustom.Checked;
        }
    }
}
