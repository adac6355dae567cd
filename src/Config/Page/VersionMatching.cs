using NWControl;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
namespace TorvaNex.Config.Page
{
    public class VersionMatching : CailPageBasisWnd
    {

        private IContainer components;
        private NwGroupBox groupBoxPostConfig;
        private NwLimitTextBox tbPostGUIDUrl;
        private NwLabel lbPostUrl;
        private NwLimitTextBox tbLoginUrl;
        private NwLabel lbLoginUrl;

        public VersionMatching()
        {
            InitializeComponent();
            RefreshLanguage();
        }



        /// <summary>
        /// 刷新界面语言资源
        /// </summary>
        public void RefreshLanguage()
        {

            this.groupBoxPostConfig.Text ="GUID"+ Common.Resource.Resource.postConfig;
            this.lbLoginUrl.Text = Common.Resource.Resource.login + "Url";
            this.lbPostUrl.Text = Common.Resource.Resource.post + "Url";

        }
        public override bool VerifyParameIsLegal()
        {
            return true;
        }

        public override void ShowHide()
        {
        }

        public override void LoadPageWnd()
        {
            this.tbLoginUrl.Text = _configCail.UrlLogin_Version;
            this.tbPostGUIDUrl.Text = _configCail.UrlPostGUID;
#if true
            // 只有第一次打开软件时才会创建
            if (!System.IO.File.Exists(Common.BTS.ConfigDir() + "\\CheckXwjVer.ini"))
            {
                WriteIni_Login("Token", "");
                WriteIni_Login("account", "<account>");
                WriteIni_Login("password", "<password>");
                WriteIni_Login("systemKey", "<system-key>");
                WriteIni_Login("LoginURL", "http://openapi.erp.example:9696/api/Check/Login");
                WriteIni_Login("UploadURL", "http://openapi.erp.example:9696/api/Material/GetXWJSoftwareVersion");
            }
#endif
        }
        
        public override void SaveParame()
        {
            _configCail.UrlLogin_Version = this.tbLoginUrl.Text;
            _configCail.UrlPostGUID= this.tbPostGUIDUrl.Text;
        }
        /// <summary>
        /// 写入登录参数
        /// </summary>
        /// <param name="strKey"></param>
        /// <param name="strValue"></param>
        public void WriteIni_Login(string strKey, string strValue)
        {
            IniFile.Write(Common.BTS.ConfigDir() + "\\CheckXwjVer.ini", "BTS", strKey, strValue);
        }
        /// <summary>
        /// 读取登录参数
        /// </summary>
        /// <param name="strKey"></param>
        /// <param name="strDefault"></param>
        /// <returns></returns>
        public string ReadIni_Login(string strKey, string strDefault)
        {
            return IniFile.Read(Common.BTS.ConfigDir() + "\\CheckXwjVer.ini", "BTS", strKey, strDefault, 1024);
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
            this.groupBoxPostConfig = new NWControl.NwGroupBox();
            this.tbPostGUIDUrl = new NWControl.NwLimitTextBox();
            this.lbPostUrl = new NWControl.NwLabel();
            this.tbLoginUrl = new NWControl.NwLimitTextBox();
            this.lbLoginUrl = new NWControl.NwLabel();
            this.groupBoxPostConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPostConfig
            // 
            this.groupBoxPostConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPostConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.groupBoxPostConfig.Controls.Add(this.tbPostGUIDUrl);
            this.groupBoxPostConfig.Controls.Add(this.lbPostUrl);
            this.groupBoxPostConfig.Controls.Add(this.tbLoginUrl);
            this.groupBoxPostConfig.Controls.Add(this.lbLoginUrl);
            this.groupBoxPostConfig.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.groupBoxPostConfig.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupBoxPostConfig.Location = new System.Drawing.Point(12, 16);
            this.groupBoxPostConfig.Name = "groupBoxPostConfig";
            this.groupBoxPostConfig.Size = new System.Drawing.Size(512, 114);
            this.groupBoxPostConfig.TabIndex = 8;
            this.groupBoxPostConfig.TabStop = false;
            this.groupBoxPostConfig.Text = "GUID上传设置";
            this.groupBoxPostConfig.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.groupBoxPostConfig.titlePosition = NWControl.eTitlePosition.Left;
            // 
            // tbPostGUIDUrl
            // 
            this.tbPostGUIDUrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.tbPostGUIDUrl.bEnabledEffect = true;
            this.tbPostGUIDUrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbPostGUIDUrl.Location = new System.Drawing.Point(95, 62);
            this.tbPostGUIDUrl.Name = "tbPostGUIDUrl";
            this.tbPostGUIDUrl.Size = new System.Drawing.Size(411, 23);
            this.tbPostGUIDUrl.TabIndex = 5;
            // 
            // lbPostUrl
            // 
            this.lbPostUrl.AutoEllipsis = true;
            this.lbPostUrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbPostUrl.Location = new System.Drawing.Point(23, 62);
            this.lbPostUrl.Name = "lbPostUrl";
            this.lbPostUrl.Size = new System.Drawing.Size(93, 23);
            this.lbPostUrl.TabIndex = 4;
            this.lbPostUrl.Text = "上传URL：";
            // 
            // tbLoginUrl
            // 
            this.tbLoginUrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.tbLoginUrl.bEnabledEffect = true;
            this.tbLoginUrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbLoginUrl.Location = new System.Drawing.Point(95, 26);
            this.tbLoginUrl.Name = "tbLoginUrl";
            this.tbLoginUrl.Size = new System.Drawing.Size(411, 23);
            this.tbLoginUrl.TabIndex = 3;
            // 
            // lbLoginUrl
            // 
            this.lbLoginUrl.AutoEllipsis = true;
            this.lbLoginUrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbLoginUrl.Location = new System.Drawing.Point(23, 29);
            this.lbLoginUrl.Name = "lbLoginUrl";
            this.lbLoginUrl.Size = new System.Drawing.Size(86, 18);
            this.lbLoginUrl.TabIndex = 0;
            this.lbLoginUrl.Text = "登陆URL：";
            // 
            // VersionMatching
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(540, 420);
            this.Controls.Add(this.groupBoxPostConfig);
            this.Name = "VersionMatching";
            this.Text = "SystemSetWnd";
            this.Controls.SetChildIndex(this.groupBoxPostConfig, 0);
            this.groupBoxPostConfig.ResumeLayout(false);
            this.groupBoxPostConfig.PerformLayout();
            this.ResumeLayout(false);

        }


    }
    #endregion
}
