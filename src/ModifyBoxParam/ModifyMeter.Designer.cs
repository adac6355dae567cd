#pragma warning disable 1591

namespace TorvaNex.ModifyBoxParam
{
    partial class ModifyMeter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpRangeAndPrecision = new NWControl.NwGroupBox();
            this.cmbCurrPrecision = new NWControl.NwComboBox();
            this.lblCurrPrecision = new NWControl.NwLabel();
            this.cmbVoltPrecision = new NWControl.NwComboBox();
            this.lblVoltPrecision = new NWControl.NwLabel();
            this.cmbCurrRange = new NWControl.NwComboBox();
            this.lblCurrRange = new NWControl.NwLabel();
            this.cmbVoltRange = new NWControl.NwComboBox();
            this.lblVoltRange = new NWControl.NwLabel();
            this.btnCancel = new NWControl.NwButton();
            this.btnSet = new NWControl.NwButton();
            this.grpRangeAndPrecision.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(450, 34);
            // 
            // grpRangeAndPrecision
            // 
            this.grpRangeAndPrecision.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpRangeAndPrecision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpRangeAndPrecision.Controls.Add(this.cmbCurrPrecision);
            this.grpRangeAndPrecision.Controls.Add(this.lblCurrPrecision);
            this.grpRangeAndPrecision.Controls.Add(this.cmbVoltPrecision);
            this.grpRangeAndPrecision.Controls.Add(this.lblVoltPrecision);
            this.grpRangeAndPrecision.Controls.Add(this.cmbCurrRange);
            this.grpRangeAndPrecision.Controls.Add(this.lblCurrRange);
            this.grpRangeAndPrecision.Controls.Add(this.cmbVoltRange);
            this.grpRangeAndPrecision.Controls.Add(this.lblVoltRange);
            this.grpRangeAndPrecision.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpRangeAndPrecision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpRangeAndPrecision.Location = new System.Drawing.Point(12, 41);
            this.grpRangeAndPrecision.Name = "grpRangeAndPrecision";
            this.grpRangeAndPrecision.Size = new System.Drawing.Size(428, 101);
            this.grpRangeAndPrecision.TabIndex = 0;
            this.grpRangeAndPrecision.TabStop = false;
            this.grpRangeAndPrecision.Text = "量程和精度";
            this.grpRangeAndPrecision.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpRangeAndPrecision.titlePosition = NWControl.eTitlePosition.Left;
            // 
            // cmbCurrPrecision
            // 
            this.cmbCurrPrecision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.cmbCurrPrecision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrPrecision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbCurrPrecision.FormattingEnabled = true;
            this.cmbCurrPrecision.Location = new System.Drawing.Point(330, 57);
            this.cmbCurrPrecision.Name = "cmbCurrPrecision";
            this.cmbCurrPrecision.Size = new System.Drawing.Size(90, 25);
            this.cmbCurrPrecision.TabIndex = 7;
            // 
            // lblCurrPrecision
            // 
            this.lblCurrPrecision.AutoSize = true;
            this.lblCurrPrecision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCurrPrecision.Location = new System.Drawing.Point(200, 60);
            this.lblCurrPrecision.Name = "lblCurrPrecision";
            this.lblCurrPrecision.Size = new System.Drawing.Size(80, 17);
            this.lblCurrPrecision.TabIndex = 6;
            this.lblCurrPrecision.Text = "电流测试精度";
            // 
            // cmbVoltPrecision
            // 
            this.cmbVoltPrecision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.cmbVoltPrecision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVoltPrecision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbVoltPrecision.FormattingEnabled = true;
            this.cmbVoltPrecision.Location = new System.Drawing.Point(330, 28);
            this.cmbVoltPrecision.Name = "cmbVoltPrecision";
            this.cmbVoltPrecision.Size = new System.Drawing.Size(90, 25);
            this.cmbVoltPrecision.TabIndex = 5;
            // 
            // lblVoltPrecision
            // 
            this.lblVoltPrecision.AutoSize = true;
            this.lblVoltPrecision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblVoltPrecision.Location = new System.Drawing.Point(200, 31);
            this.lblVoltPrecision.Name = "lblVoltPrecision";
            this.lblVoltPrecision.Size = new System.Drawing.Size(80, 17);
            this.lblVoltPrecision.TabIndex = 4;
            this.lblVoltPrecision.Text = "电压测试精度";
            // 
            // cmbCurrRange
            // 
            this.cmbCurrRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.cmbCurrRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbCurrRange.FormattingEnabled = true;
            this.cmbCurrRange.Location = new System.Drawing.Point(120, 54);
            this.cmbCurrRange.Name = "cmbCurrRange";
            this.cmbCurrRange.Size = new System.Drawing.Size(69, 25);
            this.cmbCurrRange.TabIndex = 3;
            // 
            // lblCurrRange
            // 
            this.lblCurrRange.AutoSize = true;
            this.lblCurrRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCurrRange.Location = new System.Drawing.Point(24, 57);
            this.lblCurrRange.Name = "lblCurrRange";
            this.lblCurrRange.Size = new System.Drawing.Size(80, 17);
            this.lblCurrRange.TabIndex = 2;
            this.lblCurrRange.Text = "电流测试量程";
            // 
            // cmbVoltRange
            // 
            this.cmbVoltRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.cmbVoltRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVoltRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbVoltRange.FormattingEnabled = true;
            this.cmbVoltRange.Location = new System.Drawing.Point(120, 28);
            this.cmbVoltRange.Name = "cmbVoltRange";
            this.cmbVoltRange.Size = new System.Drawing.Size(69, 25);
            this.cmbVoltRange.TabIndex = 1;
            // 
            // lblVoltRange
            // 
            this.lblVoltRange.AutoSize = true;
            this.lblVoltRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblVoltRange.Location = new System.Drawing.Point(24, 31);
            this.lblVoltRange.Name = "lblVoltRange";
            this.lblVoltRange.Size = new System.Drawing.Size(80, 17);
            this.lblVoltRange.TabIndex = 0;
            this.lblVoltRange.Text = "电压测试量程";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.Location = new System.Drawing.Point(361, 149);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSet
            // 
            this.btnSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.btnSet.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnSet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnSet.Location = new System.Drawing.Point(280, 149);
            this.btnSet.Name = "btnSet";
            this.btnSet.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.TabIndex = 4;
            this.btnSet.Text = "设置";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // ModifyMeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(452, 182);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.grpRangeAndPrecision);
            this.Name = "ModifyMeter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "万用表设置";
            this.Load += new System.EventHandler(this.ModifyMeter_Load);
            this.Controls.SetChildIndex(this.grpRangeAndPrecision, 0);
            this.Controls.SetChildIndex(this.btnSet, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.grpRangeAndPrecision.ResumeLayout(false);
            this.grpRangeAndPrecision.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private NWControl.NwGroupBox grpRangeAndPrecision;
        private NWControl.NwComboBox cmbCurrRange;
        private NWControl.NwLabel lblCurrRange;
        private NWControl.NwComboBox cmbVoltRange;
        private NWControl.NwLabel lblVoltRange;
        private NWControl.NwButton btnCancel;
        private NWControl.NwButton btnSet;
        private NWControl.NwComboBox cmbCurrPrecision;
        private NWControl.NwLabel lblCurrPrecision;
        private NWControl.NwComboBox cmbVoltPrecision;
        private NWControl.NwLabel lblVoltPrecision;
    }
}
#pragma warning restore 1591
