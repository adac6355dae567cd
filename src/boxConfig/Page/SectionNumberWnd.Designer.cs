namespace TorvaNex.boxConfig.Page
{
    partial class SectionNumberWnd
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        ///  设计器支持所需的方法 - 不要修改
        ///  使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            cmbcurrentSection = new NWControl.NwComboBox();
            cmbVoltSection = new NWControl.NwComboBox();
            lblcurrentSection = new NWControl.NwLabel();
            lblVoltSection = new NWControl.NwLabel();
            grpSectionNumber = new NWControl.NwGroupBox();
            btnDefault = new NWControl.NwButton();
            pnlcurrentSection = new System.Windows.Forms.Panel();
            pnlVoltSection = new System.Windows.Forms.Panel();
            grpSectionNumber.SuspendLayout();
            pnlcurrentSection.SuspendLayout();
            pnlVoltSection.SuspendLayout();
            SuspendLayout();
            // 
            // cmbcurrentSection
            // 
            cmbcurrentSection.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            cmbcurrentSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbcurrentSection.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            cmbcurrentSection.FormattingEnabled = true;
            cmbcurrentSection.Location = new System.Drawing.Point(190, 4);
            cmbcurrentSection.Name = "cmbcurrentSection";
            cmbcurrentSection.Size = new System.Drawing.Size(125, 25);
            cmbcurrentSection.TabIndex = 11;
            // 
            // cmbVoltSection
            // 
            cmbVoltSection.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            cmbVoltSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbVoltSection.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            cmbVoltSection.FormattingEnabled = true;
            cmbVoltSection.Location = new System.Drawing.Point(190, 5);
            cmbVoltSection.Name = "cmbVoltSection";
            cmbVoltSection.Size = new System.Drawing.Size(125, 25);
            cmbVoltSection.TabIndex = 10;
            // 
            // lblcurrentSection
            // 
            lblcurrentSection.AutoSize = true;
            lblcurrentSection.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            lblcurrentSection.Location = new System.Drawing.Point(5, 8);
            lblcurrentSection.Name = "lblcurrentSection";
            lblcurrentSection.Size = new System.Drawing.Size(56, 17);
            lblcurrentSection.TabIndex = 9;
            lblcurrentSection.Text = "电流段数";
            // 
            // lblVoltSection
            // 
            lblVoltSection.AutoSize = true;
            lblVoltSection.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            lblVoltSection.Location = new System.Drawing.Point(5, 8);
            lblVoltSection.Name = "lblVoltSection";
            lblVoltSection.Size = new System.Drawing.Size(56, 17);
            lblVoltSection.TabIndex = 8;
            lblVoltSection.Text = "电压段数";
            // 
            // grpSectionNumber
            // 
            grpSectionNumber.BackColor = System.Drawing.Color.FromArgb(48, 56, 65);
            grpSectionNumber.Controls.Add(btnDefault);
            grpSectionNumber.Controls.Add(pnlcurrentSection);
            grpSectionNumber.Controls.Add(pnlVoltSection);
            grpSectionNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            grpSectionNumber.Font = new System.Drawing.Font("微软雅黑", 9F);
            grpSectionNumber.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            grpSectionNumber.Location = new System.Drawing.Point(0, 0);
            grpSectionNumber.Name = "grpSectionNumber";
            grpSectionNumber.Size = new System.Drawing.Size(477, 125);
            grpSectionNumber.TabIndex = 13;
            grpSectionNumber.TabStop = false;
            grpSectionNumber.Text = "段数修改";
            grpSectionNumber.titleColor = System.Drawing.Color.FromArgb(90, 99, 112);
            grpSectionNumber.titlePosition = NWControl.eTitlePosition.left;
            // 
            // btnDefault
            // 
            btnDefault.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDefault.BackColor = System.Drawing.Color.FromArgb(90, 99, 112);
            btnDefault.Font = new System.Drawing.Font("微软雅黑", 9F);
            btnDefault.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            btnDefault.Location = new System.Drawing.Point(390, 23);
            btnDefault.Name = "btnDefault";
            btnDefault.SelectColor = System.Drawing.Color.FromArgb(248, 181, 0);
            btnDefault.Size = new System.Drawing.Size(75, 23);
            btnDefault.TabIndex = 14;
            btnDefault.Text = "默认";
            btnDefault.UseVisualStyleBackColor = true;
            btnDefault.Click += btnDefault_Click;
            // 
            // pnlcurrentSection
            // 
            pnlcurrentSection.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlcurrentSection.Controls.Add(lblcurrentSection);
            pnlcurrentSection.Controls.Add(cmbcurrentSection);
            pnlcurrentSection.Location = new System.Drawing.Point(12, 85);
            pnlcurrentSection.Name = "pnlcurrentSection";
            pnlcurrentSection.Size = new System.Drawing.Size(453, 30);
            pnlcurrentSection.TabIndex = 13;
            // 
            // pnlVoltSection
            // 
            pnlVoltSection.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlVoltSection.Controls.Add(lblVoltSection);
            pnlVoltSection.Controls.Add(cmbVoltSection);
            pnlVoltSection.Location = new System.Drawing.Point(12, 50);
            pnlVoltSection.Name = "pnlVoltSection";
            pnlVoltSection.Size = new System.Drawing.Size(453, 30);
            pnlVoltSection.TabIndex = 12;
            // 
            // SectionNumberWnd
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(477, 125);
            Controls.Add(grpSectionNumber);
            Name = "SectionNumberWnd";
            grpSectionNumber.ResumeLayout(false);
            pnlcurrentSection.ResumeLayout(false);
            pnlcurrentSection.PerformLayout();
            pnlVoltSection.ResumeLayout(false);
            pnlVoltSection.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private NWControl.NwComboBox cmbcurrentSection;
        private NWControl.NwComboBox cmbVoltSection;
        private NWControl.NwLabel lblcurrentSection;
        private NWControl.NwLabel lblVoltSection;
        private NWControl.NwGroupBox grpSectionNumber;
        private System.Windows.Forms.Panel pnlcurrentSection;
        private System.Windows.Forms.Panel pnlVoltSection;
        private NWControl.NwButton btnDefault;
    }
}
