namespace TorvaNex.TaskPage
{
    partial class TempOffsetWnd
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

        private void InitializeComponent()
        {
            this.gpbTempOffset = new NWControl.NwGroupBoxSingleLine();
            this.ltbChnlValue_8 = new NWControl.NwLimitTextBox();
            this.lbChnl_8 = new System.Windows.Forms.Label();
            this.ltbChnlValue_7 = new NWControl.NwLimitTextBox();
            this.lbChnl_7 = new System.Windows.Forms.Label();
            this.ltbChnlValue_6 = new NWControl.NwLimitTextBox();
            this.lbChnl_6 = new System.Windows.Forms.Label();
            this.ltbChnlValue_5 = new NWControl.NwLimitTextBox();
            this.lbChnl_5 = new System.Windows.Forms.Label();
            this.ltbChnlValue_4 = new NWControl.NwLimitTextBox();
            this.lbChnl_4 = new System.Windows.Forms.Label();
            this.ltbChnlValue_3 = new NWControl.NwLimitTextBox();
            this.lbChnl_3 = new System.Windows.Forms.Label();
            this.ltbChnlValue_2 = new NWControl.NwLimitTextBox();
            this.lbChnl_2 = new System.Windows.Forms.Label();
            this.ltbChnlValue_1 = new NWControl.NwLimitTextBox();
            this.lbChnl_1 = new System.Windows.Forms.Label();
            this.btnSet = new NWControl.NwButton();
            this.btnRead = new NWControl.NwButton();
            this.btnCancel = new NWControl.NwButton();
            this.lbShowText = new NWControl.NwLabel();
            this.gpbTempOffset.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(431, 34);
            // 
            // gpbTempOffset
            // 
            this.gpbTempOffset.BackColor = System.Drawing.Color.FromArgb(48, 56, 65);
            this.gpbTempOffset.Controls.Add(this.ltbChnlValue_8);
            this.gpbTempOffset.Controls.Add(this.lbChnl_8);
            this.gpbTempOffset.Controls.Add(this.ltbChnlValue_7);
            this.gpbTempOffset.Controls.Add(this.lbChnl_7);
            this.gpbTempOffset.Controls.Add(this.ltbChnlValue_6);
            this.gpbTempOffset.Controls.Add(this.lbChnl_6);
            this.gpbTempOffset.Controls.Add(this.ltbChnlValue_5);
            this.gpbTempOffset.Controls.Add(this.lbChnl_5);
            this.gpbTempOffset.Controls.Add(this.ltbChnlValue_4);
            this.gpbTempOffset.Controls.Add(this.lbChnl_4);
            this.gpbTempOffset.Controls.Add(this.ltbChnlValue_3);
            this.gpbTempOffset.Controls.Add(this.lbChnl_3);
            this.gpbTempOffset.Controls.Add(this.ltbChnlValue_2);
            this.gpbTempOffset.Controls.Add(this.lbChnl_2);
            this.gpbTempOffset.Controls.Add(this.ltbChnlValue_1);
            this.gpbTempOffset.Controls.Add(this.lbChnl_1);
            this.gpbTempOffset.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.gpbTempOffset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.gpbTempOffset.Location = new System.Drawing.Point(12, 41);
            this.gpbTempOffset.Name = "gpbTempOffset";
            this.gpbTempOffset.Size = new System.Drawing.Size(409, 107);
            this.gpbTempOffset.TabIndex = 2;
            this.gpbTempOffset.TabStop = false;
            this.gpbTempOffset.Text = "温度补偿偏移(设置范围-5℃~5℃,单位为℃)";
            // 
            // ltbChnlValue_8
            // 
            this.ltbChnlValue_8.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.ltbChnlValue_8.bEnabledEffect = true;
            this.ltbChnlValue_8.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ltbChnlValue_8.Location = new System.Drawing.Point(341, 69);
            this.ltbChnlValue_8.Max = 5D;
            this.ltbChnlValue_8.Min = -5D;
            this.ltbChnlValue_8.Name = "ltbChnlValue_8";
            this.ltbChnlValue_8.Size = new System.Drawing.Size(44, 23);
            this.ltbChnlValue_8.TabIndex = 17;
            this.ltbChnlValue_8.Text = "0";
            this.ltbChnlValue_8.TextInputType = NWControl.NwLimitTextBox.InputType.Float;
            // 
            // lbChnl_8
            // 
            this.lbChnl_8.AutoSize = true;
            this.lbChnl_8.Location = new System.Drawing.Point(306, 72);
            this.lbChnl_8.Name = "lbChnl_8";
            this.lbChnl_8.Size = new System.Drawing.Size(35, 17);
            this.lbChnl_8.TabIndex = 16;
            this.lbChnl_8.Text = "CH8:";
            // 
            // ltbChnlValue_7
            // 
            this.ltbChnlValue_7.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.ltbChnlValue_7.bEnabledEffect = true;
            this.ltbChnlValue_7.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ltbChnlValue_7.Location = new System.Drawing.Point(244, 69);
            this.ltbChnlValue_7.Max = 5D;
            this.ltbChnlValue_7.Min = -5D;
            this.ltbChnlValue_7.Name = "ltbChnlValue_7";
            this.ltbChnlValue_7.Size = new System.Drawing.Size(44, 23);
            this.ltbChnlValue_7.TabIndex = 15;
            this.ltbChnlValue_7.Text = "0";
            this.ltbChnlValue_7.TextInputType = NWControl.NwLimitTextBox.InputType.Float;
            // 
            // lbChnl_7
            // 
            this.lbChnl_7.AutoSize = true;
            this.lbChnl_7.Location = new System.Drawing.Point(209, 72);
            this.lbChnl_7.Name = "lbChnl_7";
            this.lbChnl_7.Size = new System.Drawing.Size(35, 17);
            this.lbChnl_7.TabIndex = 14;
            this.lbChnl_7.Text = "CH7:";
            // 
            // ltbChnlValue_6
            // 
            this.ltbChnlValue_6.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.ltbChnlValue_6.bEnabledEffect = true;
            this.ltbChnlValue_6.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ltbChnlValue_6.Location = new System.Drawing.Point(148, 69);
            this.ltbChnlValue_6.Max = 5D;
            this.ltbChnlValue_6.Min = -5D;
            this.ltbChnlValue_6.Name = "ltbChnlValue_6";
            this.ltbChnlValue_6.Size = new System.Drawing.Size(44, 23);
            this.ltbChnlValue_6.TabIndex = 13;
            this.ltbChnlValue_6.Text = "0";
            this.ltbChnlValue_6.TextInputType = NWControl.NwLimitTextBox.InputType.Float;
            // 
            // lbChnl_6
            // 
            this.lbChnl_6.AutoSize = true;
            this.lbChnl_6.Location = new System.Drawing.Point(113, 72);
            this.lbChnl_6.Name = "lbChnl_6";
            this.lbChnl_6.Size = new System.Drawing.Size(35, 17);
            this.lbChnl_6.TabIndex = 12;
            this.lbChnl_6.Text = "CH6:";
            // 
            // ltbChnlValue_5
            // 
            this.ltbChnlValue_5.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.ltbChnlValue_5.bEnabledEffect = true;
            this.ltbChnlValue_5.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ltbChnlValue_5.Location = new System.Drawing.Point(45, 69);
            this.ltbChnlValue_5.Max = 5D;
            this.ltbChnlValue_5.Min = -5D;
            this.ltbChnlValue_5.Name = "ltbChnlValue_5";
            this.ltbChnlValue_5.Size = new System.Drawing.Size(44, 23);
            this.ltbChnlValue_5.TabIndex = 11;
            this.ltbChnlValue_5.Text = "0";
            this.ltbChnlValue_5.TextInputType = NWControl.NwLimitTextBox.InputType.Float;
            // 
            // lbChnl_5
            // 
            this.lbChnl_5.AutoSize = true;
            this.lbChnl_5.Location = new System.Drawing.Point(10, 72);
            this.lbChnl_5.Name = "lbChnl_5";
            this.lbChnl_5.Size = new System.Drawing.Size(35, 17);
            this.lbChnl_5.TabIndex = 10;
            this.lbChnl_5.Text = "CH5:";
            // 
            // ltbChnlValue_4
            // 
            this.ltbChnlValue_4.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.ltbChnlValue_4.bEnabledEffect = true;
            this.ltbChnlValue_4.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ltbChnlValue_4.Location = new System.Drawing.Point(341, 31);
            this.ltbChnlValue_4.Max = 5D;
            this.ltbChnlValue_4.Min = -5D;
            this.ltbChnlValue_4.Name = "ltbChnlValue_4";
            this.ltbChnlValue_4.Size = new System.Drawing.Size(44, 23);
            this.ltbChnlValue_4.TabIndex = 9;
            this.ltbChnlValue_4.Text = "0";
            this.ltbChnlValue_4.TextInputType = NWControl.NwLimitTextBox.InputType.Float;
            // 
            // lbChnl_4
            // 
            this.lbChnl_4.AutoSize = true;
            this.lbChnl_4.Location = new System.Drawing.Point(306, 34);
            this.lbChnl_4.Name = "lbChnl_4";
            this.lbChnl_4.Size = new System.Drawing.Size(35, 17);
            this.lbChnl_4.TabIndex = 8;
            this.lbChnl_4.Text = "CH4:";
            // 
            // ltbChnlValue_3
            // 
            this.ltbChnlValue_3.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.ltbChnlValue_3.bEnabledEffect = true;
            this.ltbChnlValue_3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ltbChnlValue_3.Location = new System.Drawing.Point(244, 31);
            this.ltbChnlValue_3.Max = 5D;
            this.ltbChnlValue_3.Min = -5D;
            this.ltbChnlValue_3.Name = "ltbChnlValue_3";
            this.ltbChnlValue_3.Size = new System.Drawing.Size(44, 23);
            this.ltbChnlValue_3.TabIndex = 7;
            this.ltbChnlValue_3.Text = "0";
            this.ltbChnlValue_3.TextInputType = NWControl.NwLimitTextBox.InputType.Float;
            // 
            // lbChnl_3
            // 
            this.lbChnl_3.AutoSize = true;
            this.lbChnl_3.Location = new System.Drawing.Point(209, 34);
            this.lbChnl_3.Name = "lbChnl_3";
            this.lbChnl_3.Size = new System.Drawing.Size(35, 17);
            this.lbChnl_3.TabIndex = 6;
            this.lbChnl_3.Text = "CH3:";
            // 
            // ltbChnlValue_2
            // 
            this.ltbChnlValue_2.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.ltbChnlValue_2.bEnabledEffect = true;
            this.ltbChnlValue_2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ltbChnlValue_2.Location = new System.Drawing.Point(148, 31);
            this.ltbChnlValue_2.Max = 5D;
            this.ltbChnlValue_2.Min = -5D;
            this.ltbChnlValue_2.Name = "ltbChnlValue_2";
            this.ltbChnlValue_2.Size = new System.Drawing.Size(44, 23);
            this.ltbChnlValue_2.TabIndex = 5;
            this.ltbChnlValue_2.Text = "0";
            this.ltbChnlValue_2.TextInputType = NWControl.NwLimitTextBox.InputType.Float;
            // 
            // lbChnl_2
            // 
            this.lbChnl_2.AutoSize = true;
            this.lbChnl_2.Location = new System.Drawing.Point(113, 34);
            this.lbChnl_2.Name = "lbChnl_2";
            this.lbChnl_2.Size = new System.Drawing.Size(35, 17);
            this.lbChnl_2.TabIndex = 4;
            this.lbChnl_2.Text = "CH2:";
            // 
            // ltbChnlValue_1
            // 
            this.ltbChnlValue_1.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.ltbChnlValue_1.bEnabledEffect = true;
            this.ltbChnlValue_1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ltbChnlValue_1.Location = new System.Drawing.Point(45, 31);
            this.ltbChnlValue_1.Max = 5D;
            this.ltbChnlValue_1.Min = -5D;
            this.ltbChnlValue_1.Name = "ltbChnlValue_1";
            this.ltbChnlValue_1.Size = new System.Drawing.Size(44, 23);
            this.ltbChnlValue_1.TabIndex = 3;
            this.ltbChnlValue_1.Text = "0";
            this.ltbChnlValue_1.TextInputType = NWControl.NwLimitTextBox.InputType.Float;
            // 
            // lbChnl_1
            // 
            this.lbChnl_1.AutoSize = true;
            this.lbChnl_1.Location = new System.Drawing.Point(10, 34);
            this.lbChnl_1.Name = "lbChnl_1";
            this.lbChnl_1.Size = new System.Drawing.Size(35, 17);
            this.lbChnl_1.TabIndex = 2;
            this.lbChnl_1.Text = "CH1:";
            // 
            // btnSet
            // 
            this.btnSet.BackColor = System.Drawing.Color.FromArgb(90, 99, 112);
            this.btnSet.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnSet.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnSet.Location = new System.Drawing.Point(216, 173);
            this.btnSet.Name = "btnSet";
            this.btnSet.SelectColor = System.Drawing.Color.FromArgb(248, 181, 0);
            this.btnSet.Size = new System.Drawing.Size(63, 23);
            this.btnSet.TabIndex = 3;
            this.btnSet.Text = "设置";
            this.btnSet.UseVisualStyleBackColor = false;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.FromArgb(90, 99, 112);
            this.btnRead.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnRead.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnRead.Location = new System.Drawing.Point(285, 173);
            this.btnRead.Name = "btnRead";
            this.btnRead.SelectColor = System.Drawing.Color.FromArgb(248, 181, 0);
            this.btnRead.Size = new System.Drawing.Size(63, 23);
            this.btnRead.TabIndex = 4;
            this.btnRead.Text = "读取";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(90, 99, 112);
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnCancel.Location = new System.Drawing.Point(353, 173);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectColor = System.Drawing.Color.FromArgb(248, 181, 0);
            this.btnCancel.Size = new System.Drawing.Size(63, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lbShowText
            // 
            this.lbShowText.AutoSize = true;
            this.lbShowText.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lbShowText.Location = new System.Drawing.Point(18, 151);
            this.lbShowText.Name = "lbShowText";
            this.lbShowText.Size = new System.Drawing.Size(0, 12);
            this.lbShowText.TabIndex = 6;
            // 
            // TempOffsetWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(434, 213);
            this.Controls.Add(this.lbShowText);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.gpbTempOffset);
            this.Name = "TempOffsetWnd";
            this.Text = "设置温度偏移补偿";
            this.Load += new System.EventHandler(this.TempOffsetWnd_Load);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.gpbTempOffset, 0);
            this.Controls.SetChildIndex(this.btnSet, 0);
            this.Controls.SetChildIndex(this.btnRead, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lbShowText, 0);
            this.gpbTempOffset.ResumeLayout(false);
            this.gpbTempOffset.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private NWControl.NwGroupBoxSingleLine gpbTempOffset;
        private NWControl.NwLimitTextBox ltbChnlValue_1;
        private System.Windows.Forms.Label lbChnl_1;
        private NWControl.NwLimitTextBox ltbChnlValue_8;
        private System.Windows.Forms.Label lbChnl_8;
        private NWControl.NwLimitTextBox ltbChnlValue_7;
        private System.Windows.Forms.Label lbChnl_7;
        private NWControl.NwLimitTextBox ltbChnlValue_6;
        private System.Windows.Forms.Label lbChnl_6;
        private NWControl.NwLimitTextBox ltbChnlValue_5;
        private System.Windows.Forms.Label lbChnl_5;
        private NWControl.NwLimitTextBox ltbChnlValue_4;
        private System.Windows.Forms.Label lbChnl_4;
        private NWControl.NwLimitTextBox ltbChnlValue_3;
        private System.Windows.Forms.Label lbChnl_3;
        private NWControl.NwLimitTextBox ltbChnlValue_2;
        private System.Windows.Forms.Label lbChnl_2;
        private NWControl.NwButton btnSet;
        private NWControl.NwButton btnRead;
        private NWControl.NwButton btnCancel;
        private NWControl.NwLabel lbShowText;
    }
}
