namespace TorvaNex.boxConfig.Page
{
    partial class ToolXwjSetWndcs
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.grpMainXwjSet = new NWControl.NwGroupBox();
            this.txtLogicChlNum = new NWControl.NwLimitTextBox();
            this.txtDesignChlNum = new NWControl.NwLimitTextBox();
            this.txtLogicStart = new NWControl.NwLimitTextBox();
            this.lblDesignChlNum = new NWControl.NwLabel();
            this.lblLogicChlNum = new NWControl.NwLabel();
            this.lblLogicStart = new NWControl.NwLabel();
            this.grpMainXwjSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMainXwjSet
            // 
            this.grpMainXwjSet.BackColor = System.Drawing.Color.FromArgb(48, 56, 65);
            this.grpMainXwjSet.Controls.Add(this.txtLogicChlNum);
            this.grpMainXwjSet.Controls.Add(this.txtDesignChlNum);
            this.grpMainXwjSet.Controls.Add(this.txtLogicStart);
            this.grpMainXwjSet.Controls.Add(this.lblDesignChlNum);
            this.grpMainXwjSet.Controls.Add(this.lblLogicChlNum);
            this.grpMainXwjSet.Controls.Add(this.lblLogicStart);
            this.grpMainXwjSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMainXwjSet.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpMainXwjSet.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.grpMainXwjSet.Location = new System.Drawing.Point(0, 0);
            this.grpMainXwjSet.Name = "grpMainXwjSet";
            this.grpMainXwjSet.Size = new System.Drawing.Size(435, 172);
            this.grpMainXwjSet.TabIndex = 0;
            this.grpMainXwjSet.TabStop = false;
            this.grpMainXwjSet.Text = "主下位机";
            this.grpMainXwjSet.titleColor = System.Drawing.Color.FromArgb(90, 99, 112);
            this.grpMainXwjSet.titlePosition = NWControl.eTitlePosition.Center;
            // 
            // txtLogicChlNum
            // 
            this.txtLogicChlNum.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.txtLogicChlNum.bEnabledEffect = true;
            this.txtLogicChlNum.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtLogicChlNum.Location = new System.Drawing.Point(230, 54);
            this.txtLogicChlNum.Max = 256D;
            this.txtLogicChlNum.Min = 1D;
            this.txtLogicChlNum.Name = "txtLogicChlNum";
            this.txtLogicChlNum.Size = new System.Drawing.Size(121, 23);
            this.txtLogicChlNum.TabIndex = 7;
            this.txtLogicChlNum.TextInputType = NWControl.NwLimitTextBox.InputType.NUMBER;
            // 
            // txtDesignChlNum
            // 
            this.txtDesignChlNum.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.txtDesignChlNum.bEnabledEffect = true;
            this.txtDesignChlNum.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txtDesignChlNum.Location = new System.Drawing.Point(230, 81);
            this.txtDesignChlNum.Name = "txtDesignChlNum";
            this.txtDesignChlNum.ReadOnly = true;
            this.txtDesignChlNum.Size = new System.Drawing.Size(121, 23);
            this.txtDesignChlNum.TabIndex = 6;
            // 
            // txtLogicStart
            // 
            this.txtLogicStart.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.txtLogicStart.bEnabledEffect = true;
            this.txtLogicStart.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txtLogicStart.Location = new System.Drawing.Point(230, 27);
            this.txtLogicStart.Max = 256D;
            this.txtLogicStart.Min = 1D;
            this.txtLogicStart.Name = "txtLogicStart";
            this.txtLogicStart.ReadOnly = true;
            this.txtLogicStart.Size = new System.Drawing.Size(121, 23);
            this.txtLogicStart.TabIndex = 5;
            this.txtLogicStart.TextInputType = NWControl.NwLimitTextBox.InputType.NUMBER;
            // 
            // lblDesignChlNum
            // 
            this.lblDesignChlNum.AutoSize = true;
            this.lblDesignChlNum.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblDesignChlNum.Location = new System.Drawing.Point(12, 84);
            this.lblDesignChlNum.Name = "lblDesignChlNum";
            this.lblDesignChlNum.Size = new System.Drawing.Size(104, 17);
            this.lblDesignChlNum.TabIndex = 4;
            this.lblDesignChlNum.Text = "物理通道设计数量";
            // 
            // lblLogicChlNum
            // 
            this.lblLogicChlNum.AutoSize = true;
            this.lblLogicChlNum.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblLogicChlNum.Location = new System.Drawing.Point(12, 57);
            this.lblLogicChlNum.Name = "lblLogicChlNum";
            this.lblLogicChlNum.Size = new System.Drawing.Size(104, 17);
            this.lblLogicChlNum.TabIndex = 3;
            this.lblLogicChlNum.Text = "有效物理通道数量";
            // 
            // lblLogicStart
            // 
            this.lblLogicStart.AutoSize = true;
            this.lblLogicStart.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblLogicStart.Location = new System.Drawing.Point(12, 30);
            this.lblLogicStart.Name = "lblLogicStart";
            this.lblLogicStart.Size = new System.Drawing.Size(104, 17);
            this.lblLogicStart.TabIndex = 2;
            this.lblLogicStart.Text = "有效物理通道起始";
            // 
            // ToolXwjSetWndcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(435, 172);
            this.Controls.Add(this.grpMainXwjSet);
            this.Name = "ToolXwjSetWndcs";
            this.Text = "XwjSetWndcs";
            this.grpMainXwjSet.ResumeLayout(false);
            this.grpMainXwjSet.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private NWControl.NwGroupBox grpMainXwjSet;
        private NWControl.NwLimitTextBox txtLogicChlNum;
        private NWControl.NwLimitTextBox txtDesignChlNum;
        private NWControl.NwLimitTextBox txtLogicStart;
        private NWControl.NwLabel lblDesignChlNum;
        private NWControl.NwLabel lblLogicChlNum;
        private NWControl.NwLabel lblLogicStart;
    }
}
