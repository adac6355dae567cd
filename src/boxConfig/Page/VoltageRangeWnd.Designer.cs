namespace TorvaNex.boxConfig.Page
{
    partial class VoltageRangeWnd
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            grpVoltageRange = new NWControl.NwGroupBox();
            lblVoltageRange = new NWControl.NwLabel();
            txtVoltageRange = new NWControl.NwLimitTextBox();
            grpVoltageRange.SuspendLayout();
            SuspendLayout();
            // 
            // grpVoltageRange
            // 
            grpVoltageRange.BackColor = System.Drawing.Color.FromArgb(48, 56, 65);
            grpVoltageRange.Controls.Add(lblVoltageRange);
            grpVoltageRange.Controls.Add(txtVoltageRange);
            grpVoltageRange.Dock = System.Windows.Forms.DockStyle.Fill;
            grpVoltageRange.Font = new System.Drawing.Font("微软雅黑", 9F);
            grpVoltageRange.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            grpVoltageRange.Location = new System.Drawing.Point(0, 0);
            grpVoltageRange.Name = "grpVoltageRange";
            grpVoltageRange.Size = new System.Drawing.Size(449, 49);
            grpVoltageRange.TabIndex = 10;
            grpVoltageRange.TabStop = false;
            grpVoltageRange.Text = "电压量程";
            grpVoltageRange.titleColor = System.Drawing.Color.FromArgb(90, 99, 112);
            grpVoltageRange.titlePosition = NWControl.eTitlePosition.left;
            // 
            // lblVoltageRange
            // 
            lblVoltageRange.AutoSize = true;
            lblVoltageRange.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            lblVoltageRange.Location = new System.Drawing.Point(15, 26);
            lblVoltageRange.Name = "lblVoltageRange";
            lblVoltageRange.Size = new System.Drawing.Size(72, 17);
            lblVoltageRange.TabIndex = 7;
            lblVoltageRange.Text = "电压量程(V)";
            // 
            // txtVoltageRange
            // 
            txtVoltageRange.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            txtVoltageRange.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            txtVoltageRange.Location = new System.Drawing.Point(140, 23);
            txtVoltageRange.Name = "txtVoltageRange";
            txtVoltageRange.Size = new System.Drawing.Size(100, 23);
            txtVoltageRange.TabIndex = 6;
            txtVoltageRange.TextInputType = NWControl.NwLimitTextBox.InputType.NumericPositive;
            // 
            // VoltageRangeWnd
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(449, 49);
            Controls.Add(grpVoltageRange);
            Name = "VoltageRangeWnd";
            Text = "boxID";
            grpVoltageRange.ResumeLayout(false);
            grpVoltageRange.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private NWControl.NwGroupBox grpVoltageRange;
        private NWControl.NwLimitTextBox txtVoltageRange;
        private NWControl.NwLabel lblVoltageRange;
    }
}
