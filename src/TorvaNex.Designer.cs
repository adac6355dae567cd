namespace TorvaNex
{
    partial class TorvaNex
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.menuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSkin = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCaliConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRepeatability = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReportTemplate = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStandardSource = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLabConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCertificateUpload = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain = new NWControl.NwPanel();
            this.menuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(1280, 34);
            // 
            // menuMain
            // 
            this.menuMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.menuMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSettings,
            this.menuCertificateUpload});
            this.menuMain.Location = new System.Drawing.Point(0, 34);
            this.menuMain.Name = "menuMain";
            this.menuMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuMain.Size = new System.Drawing.Size(1280, 25);
            this.menuMain.TabIndex = 1;
            // 
            // menuSettings
            // 
            this.menuSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuCaliConfig,
            this.menuLabConfig,
            this.menuStandardSource,
            this.menuReportTemplate,
            this.menuRepeatability,
            this.menuSkin});
            this.menuSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.menuSettings.Name = "menuSettings";
            this.menuSettings.Size = new System.Drawing.Size(68, 21);
            this.menuSettings.Text = "Settings";
            // 
            // menuSkin
            // 
            this.menuSkin.Name = "menuSkin";
            this.menuSkin.Size = new System.Drawing.Size(200, 22);
            this.menuSkin.Text = "Skin";
            this.menuSkin.Click += new System.EventHandler(this.menuSkin_Click);
            // 
            // menuCaliConfig
            // 
            this.menuCaliConfig.Name = "menuCaliConfig";
            this.menuCaliConfig.Size = new System.Drawing.Size(200, 22);
            this.menuCaliConfig.Text = "Calibration config";
            this.menuCaliConfig.Click += new System.EventHandler(this.menuCaliConfig_Click);
            // 
            // menuRepeatability
            // 
            this.menuRepeatability.Name = "menuRepeatability";
            this.menuRepeatability.Size = new System.Drawing.Size(200, 22);
            this.menuRepeatability.Text = "Repeatability config";
            this.menuRepeatability.Click += new System.EventHandler(this.menuRepeatability_Click);
            // 
            // menuReportTemplate
            // 
            this.menuReportTemplate.Name = "menuReportTemplate";
            this.menuReportTemplate.Size = new System.Drawing.Size(200, 22);
            this.menuReportTemplate.Text = "Report template";
            this.menuReportTemplate.Click += new System.EventHandler(this.menuReportTemplate_Click);
            // 
            // menuStandardSource
            // 
            this.menuStandardSource.Name = "menuStandardSource";
            this.menuStandardSource.Size = new System.Drawing.Size(200, 22);
            this.menuStandardSource.Text = "Select standard source";
            this.menuStandardSource.Click += new System.EventHandler(this.menuStandardSource_Click);
            // 
            // menuLabConfig
            // 
            this.menuLabConfig.Name = "menuLabConfig";
            this.menuLabConfig.Size = new System.Drawing.Size(200, 22);
            this.menuLabConfig.Text = "Laboratory config";
            this.menuLabConfig.Click += new System.EventHandler(this.menuLabConfig_Click);
            // 
            // menuCertificateUpload
            // 
            this.menuCertificateUpload.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.menuCertificateUpload.Name = "menuCertificateUpload";
            this.menuCertificateUpload.Size = new System.Drawing.Size(140, 21);
            this.menuCertificateUpload.Text = "Upload certificate data";
            this.menuCertificateUpload.Click += new System.EventHandler(this.menuCertificateUpload_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 59);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1280, 741);
            this.pnlMain.TabIndex = 2;
            // 
            // TorvaNex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.menuMain);
            this.MainMenuStrip = this.menuMain;
            this.Name = "TorvaNex";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.menuMain, 0);
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem menuSettings;
        private System.Windows.Forms.ToolStripMenuItem menuSkin;
        private System.Windows.Forms.ToolStripMenuItem menuCaliConfig;
        private System.Windows.Forms.ToolStripMenuItem menuRepeatability;
        private System.Windows.Forms.ToolStripMenuItem menuReportTemplate;
        private System.Windows.Forms.ToolStripMenuItem menuStandardSource;
        private System.Windows.Forms.ToolStripMenuItem menuLabConfig;
        private System.Windows.Forms.ToolStripMenuItem menuCertificateUpload;
        private NWControl.NwPanel pnlMain;
    }
}
