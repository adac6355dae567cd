/*
 * Embeds one toolMappingWnd as the whole content of a configuration page. ShowHide copies the
 * selection type, custom tool list and hash ID from the shared configuration into that window,
 * makes it fill the page and triggers its load. SaveParame copies the selection type and list
 * back, and VerifyParameIsLegal passes validation through to it. LoadPageWnd does nothing, so the
 * embedded window gets its data only through ShowHide.
 */
using System.ComponentModel;
using System.Net.Sockets;
using System.Windows.Forms;
using Common;
using Common.NewCali;
using NPOI.HSSF.UserModel;
using TorvaNex.boxConfig;
using Common.Resource;
using NWControl;
using NwCaliEx;
using Common.Cail;
using CommonCtrl;
using Common.Cail.Calculate;

namespace TorvaNex.Config.Page
{
    public class toolMappingPageWnd : CailPageBasisWnd
    {

        private IContainer components;
        /// <summary>
        /// Created once with the page and reused on every ShowHide, so whatever it holds stays with
        /// it between showings until SaveParame reads it.
        /// </summary>
        toolMappingWnd _toolMappingWnd = new toolMappingWnd();
        public toolMappingPageWnd()
        {
            InitializeComponent();
        }

        public override bool VerifyParameIsLegal()
        {
            if (!_toolMappingWnd.VerifyParameIsLegal())
                return false;

            return true;
        }

        public override void ShowHide()
        {
            _toolMappingWnd.selectType = _configCail.DevToolSelectType;
            _toolMappingWnd.listXWJToolCustom = _configCail.listXWJToolCustom;
            _toolMappingWnd.xwjHashID = _xwjHashID;

            // Removing all controls before adding the embedded window keeps repeated ShowHide
            // calls from leaving more than one entry.
            this.Controls.Clear();
            this.Controls.Add(_toolMappingWnd);
            _toolMappingWnd.Dock = DockStyle.Fill;
            _toolMappingWnd.Show();
            // Called last, after the three properties above are assigned and the window is docked
            // and shown.
            _toolMappingWnd.toolMappingWnd_ShowLoad();
        }
        public override void LoadPageWnd()
        {
        }

        public override void SaveParame()
        {
            _configCail.DevToolSelectType = _toolMappingWnd.selectType;
            _configCail.listXWJToolCustom = _toolMappingWnd.listXWJToolCustom;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Text = "ToolSetWnd2";
        }


        #endregion
    }
}
