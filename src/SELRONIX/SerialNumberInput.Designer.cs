namespace TorvaNex.SELRONIX
{
    partial class SerialNumberInput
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
            this.lbIpAddr = new NWControl.NwLabel();
            this.textBoxIP = new NWControl.NwTextBox();
            this.btnCancel = new NWControl.NwButton();
            this.btnModify = new NWControl.NwButton();
            this.serialNumberPanel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(550, 34);
            // 
            // lbIpAddr
            // 
            this.lbIpAddr.AutoSize = true;
            this.lbIpAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbIpAddr.Location = new System.Drawing.Point(79, 54);
            this.lbIpAddr.Name = "lbIpAddr";
            this.lbIpAddr.Size = new System.Drawing.Size(53, 12);
            this.lbIpAddr.TabIndex = 0;
            this.lbIpAddr.Text = "IP地址：";
            // 
            // textBoxIP
            // 
            this.textBoxIP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.textBoxIP.bEnabledEffect = true;
            this.textBoxIP.Enabled = false;
            this.textBoxIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.textBoxIP.Location = new System.Drawing.Point(144, 50);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(187, 21);
            this.textBoxIP.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.Location = new System.Drawing.Point(465, 380);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnModify
            // 
            this.btnModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.btnModify.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnModify.Location = new System.Drawing.Point(382, 380);
            this.btnModify.Name = "btnModify";
            this.btnModify.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 8;
            this.btnModify.Text = "确定";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // serialNumberPanel
            // 
            this.serialNumberPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.serialNumberPanel.AutoScroll = true;
            this.serialNumberPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.serialNumberPanel.Location = new System.Drawing.Point(12, 77);
            this.serialNumberPanel.Name = "serialNumberPanel";
            this.serialNumberPanel.Size = new System.Drawing.Size(528, 296);
            this.serialNumberPanel.TabIndex = 10;
            // 
            // SerialNumberInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(552, 415);
            this.Controls.Add(this.serialNumberPanel);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.textBoxIP);
            this.Controls.Add(this.lbIpAddr);
            this.KeyPreview = true;
            this.Name = "SerialNumberInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "输入序列号及外观检测";
            this.Load += new System.EventHandler(this.SerialNumberInput_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SerialNumberInput_KeyDown);
            this.Controls.SetChildIndex(this.lbIpAddr, 0);
            this.Controls.SetChildIndex(this.textBoxIP, 0);
            this.Controls.SetChildIndex(this.btnModify, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.serialNumberPanel, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NWControl.NwLabel lbIpAddr;
        private NWControl.NwTextBox textBoxIP;
        private NWControl.NwButton btnCancel;
        private NWControl.NwButton btnModify;
        private System.Windows.Forms.Panel serialNumberPanel;
    }
}
