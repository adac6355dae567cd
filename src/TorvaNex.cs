using System;
using System.Collections.Generic;
using Common;
using Common.Cail;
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
            InitializeComponent();
            this.Icon = ProgramImage.Icon;
            this.Text = "TorvaNex";
            this.menuSkin.Text = Common.Resource.Resource.CustomColorEditing;
            _taskPage = new NwcaliExTaskPage(configCali);
            pnlMain.Controls.Add(_taskPage);
            _taskPage.Show();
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
