/*
 * Puts the calibration task page into the main panel and opens the settings dialogs from the menu,
 * all of them working on the CaliSystemConfig given to the constructor. The constructor also fills
 * the shared multimeter asset list, settles the login from the task-ID ini, and hands the token,
 * quality flag and department list to the task page. The standard-source and certificate-upload
 * handlers both take their box from the task page's device selection. The report-template and
 * repeatability handlers save the config only after OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Cail;
using NwCaliEx.BLL;
using NWControl;
using TorvaNex.Skin;
using TorvaNex.TaskPage;

namespace TorvaNex
{
    /// <summary>
    /// The main window: the menu of the settings windows over the calibration task page.
    /// </summary>
    public partial class TorvaNex : NwForm
    {
        /// <summary>Asset numbers of the multimeters in use, shared by the calibration windows.</summary>
        public static List<string> listMultiAsset = new List<string>();

        private readonly CaliSystemConfig _configCali;
        private readonly NwcaliExTaskPage _taskPage;

        public TorvaNex(CaliSystemConfig configCali)
        {
            _configCali = configCali;
            // InitializeComponent creates pnlMain and the menu items, so it must come before the
            // menu text and the task page are set; menuSkin's designer text is replaced here by a
            // resource string.
            InitializeComponent();
            this.Icon = ProgramImage.Icon;
            this.Text = "TorvaNex";
            this.menuSkin.Text = Common.Resource.Resource.CustomColorEditing;
            _taskPage = new NwcaliExTaskPage(configCali);
            pnlMain.Controls.Add(_taskPage);
            _taskPage.Show();
            // The multimeters in use are those of the settings. The login is the one kept in
            // GetCaliTaskID.ini (token, quality account, departments); with an account but no
            // token it logs in first.
            listMultiAsset.Clear();
            // The list is static and shared, hence the Clear first. Only entries with bResisMeter
            // set count; the asset numbers of all their calibration infos are flattened and
            // deduplicated, so two meters that both list asset A1 add A1 once.
            listMultiAsset.AddRange(configCali.listResisMeterInfo.Where(r => r.bResisMeter).SelectMany(r => r.digitalMeterDevInfo.lCalInfo).Select(c => c.AssetNumber).Distinct());
            // The token is read again below rather than reused from this check, so the task page
            // gets what the ini holds after the login attempt.
            if (CaliRTData_Upload.ReadIni_GetCaliTaskID("Token", "").Length == 0 && CaliRTData_Upload.ReadIni_GetCaliTaskID("account", "").Length > 0)
            {
                if (!CaliRTData_Upload.Login())
                {
                    // A failed login only posts an error tip; construction goes on and the task
                    // page still gets the ini's token, empty or not.
                    _taskPage.SendTip(Common.Log.Leaver.Error, string.Format(Common.Resource.Resource1.erpLoginFail, CaliRTData_Upload.LoginErr));
                }
            }
            // Quality is true only for the exact text "1". Departments are split on commas with
            // empty pieces dropped, so "A,,B," gives [A, B] and an empty value gives an empty
            // list.
            _taskPage.UpdateERPInfo(CaliRTData_Upload.ReadIni_GetCaliTaskID("Token", ""), CaliRTData_Upload.ReadIni_GetCaliTaskID("Quality", "") == "1",
                CaliRTData_Upload.ReadIni_GetCaliTaskID("Department", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList());
        }

        protected override void OnLoad(EventArgs e)
        {
            // Borderless, so the window fills the screen's working area itself.
            this.Bounds = System.Windows.Forms.Screen.FromControl(this).WorkingArea;
            base.OnLoad(e);
        }

        private void menuCaliConfig_Click(object sender, EventArgs e)
        {
            using (Config.CaliConfigWnd wnd = new Config.CaliConfigWnd(_configCali, _taskPage.CaliSelectDev))
            {
                wnd.ShowDialog(this);
            }
        }

        private void menuLabConfig_Click(object sender, EventArgs e)
        {
            using (Laboratory.config.LabConfigWnd wnd = new Laboratory.config.LabConfigWnd(_configCali))
            {
                wnd.ShowDialog(this);
            }
        }

        /// <summary>The standards for the main box of the device tree; the choice goes to the output log.</summary>
        private void menuStandardSource_Click(object sender, EventArgs e)
        {
            CailBox mainBox, auxBox;
            _taskPage.CaliSelectDev.GetBoxRangeValue(out mainBox, out auxBox);
            // Without a main box the handler stops with an error message, and no dialog is built.
            if (mainBox == null)
            {
                frmMessageBox.Show(Common.Resource.Resource.NotFoundCaliDev, Common.Resource.Resource.error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            using (Laboratory.SelectStandardSourceWnd wnd = new Laboratory.SelectStandardSourceWnd(_configCali) { box = mainBox, listResisMeterInfo = _configCali.listResisMeterInfo })
            {
                if (wnd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // Shunt keys are shown one higher, so shunt key 0 with asset R7 reads "1: R7";
                    // the box part of the tip comes from the box's ToString.
                    _taskPage.SendTip(Common.Log.Leaver.Info, string.Format("{0}: {1} {2}; {3} {4}", mainBox, Common.Resource.Resource.Multimeter, wnd.meterCalInfo.SerialNumber,
                        Common.Resource.Resource.Shunt, string.Join(", ", wnd.dicResisCalInfo.Select(r => (r.Key + 1) + ": " + r.Value.AssetNumber))));
                }
            }
        }

        private void menuReportTemplate_Click(object sender, EventArgs e)
        {
            using (CExportModelConfigWnd wnd = new CExportModelConfigWnd { ExperTemplInfo = _configCali.ExperTemplInfo })
            {
                if (wnd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // The template comes back into the config only on OK, and then the whole
                    // config is saved; Cancel leaves the config's template field as it was.
                    _configCali.ExperTemplInfo = wnd.ExperTemplInfo;
                    _configCali.Save();
                }
            }
        }

        /// <summary>The repeatability measurement: types, ranges and sample count into the settings, channels kept by the dialog.</summary>
        private void menuRepeatability_Click(object sender, EventArgs e)
        {
            using (SELRONIX.AClassConfig wnd = new SELRONIX.AClassConfig(_configCali, _taskPage.ListClient))
            {
                if (wnd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // Nothing is copied back from the dialog here; Save on OK writes the config as
                    // the dialog left it.
                    _configCali.Save();
                }
            }
        }

        /// <summary>Uploads a certificate data file (.xls) for the main box of the device tree to the laboratory's upload URL.</summary>
        private void menuCertificateUpload_Click(object sender, EventArgs e)
        {
            using (System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog { Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx" })
            {
                if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                CailBox mainBox, auxBox;
                _taskPage.CaliSelectDev.GetBoxRangeValue(out mainBox, out auxBox);
                // Unlike the standard-source handler, a missing main box does not stop the upload;
                // the serial number is then empty. SvrIP is the first server IP, or null when the
                // list is empty.
                using (SELRONIX.UploadWaitWnd wnd = new SELRONIX.UploadWaitWnd(_configCali, CaliRTData_Upload.ReadIni_GetCaliTaskID("Token", ""), dlg.FileName)
                {
                    SvrIP = _configCali.listServerIP.FirstOrDefault(),
                    ListClient = _taskPage.ListClient,
                    SerialNumber = mainBox == null ? string.Empty : mainBox.SerialNumber,
                })
                {
                    bool ok = wnd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK;
                    // The outcome is shown only when the dialog left post info text. In that case
                    // OK gives the tip title and information icon, and any other result gives the
                    // error title and icon.
                    if (wnd.strPostFileInfo.Length > 0)
                    {
                        _taskPage.SendTip(Common.Log.Leaver.Info, wnd.strLogInfo + ": " + wnd.strPostFileInfo);
                        frmMessageBox.Show(wnd.strPostFileInfo, ok ? Common.Resource.Resource.tipMsg : Common.Resource.Resource.error, System.Windows.Forms.MessageBoxButtons.OK,
                            ok ? System.Windows.Forms.MessageBoxIcon.Information : System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void menuSkin_Click(object sender, EventArgs e)
        {
            using (CustomizeSkinWnd wnd = new CustomizeSkinWnd())
            {
                wnd.customizeSkin = SkinControl.GetInstance().customizeSkin;
                wnd.ShowDialog(this);
            }
        }
    }
}
