namespace TorvaNex.Laboratory.config
{
    partial class LabOter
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
            this.groupBoxPostConfig = new NWControl.NwGroupBox();
            this.tbPostFileUrl = new NWControl.NwLimitTextBox();
            this.lbPostUrl = new NWControl.NwLabel();
            this.tbLoginUrl = new NWControl.NwLimitTextBox();
            this.lbLoginUrl = new NWControl.NwLabel();
            this.grpDueYear = new NWControl.NwGroupBox();
            this.tbRecheckYear = new NWControl.NwLimitTextBox();
            this.lbYear = new NWControl.NwLabel();
            this.lbCheckYear = new NWControl.NwLabel();
            this.grpAcceptanceLimitSet = new NWControl.NwGroupBox();
            this.txtMCustom = new NWControl.NwLimitTextBox();
            this.rbMCustom = new NWControl.NwRadioButton();
            this.rbM2PerCent = new NWControl.NwRadioButton();
            this.rbM1 = new NWControl.NwRadioButton();
            this.rbM0 = new NWControl.NwRadioButton();
            this.grpTURSet = new NWControl.NwGroupBox();
            this.txtTURCustom = new NWControl.NwLimitTextBox();
            this.rbTURCustom = new NWControl.NwRadioButton();
            this.rbNoTURNouncertainty = new NWControl.NwRadioButton();
            this.rbNoTURuncertainty = new NWControl.NwRadioButton();
            this.rbTUR3 = new NWControl.NwRadioButton();
            this.rbTUR4 = new NWControl.NwRadioButton();
            this.grpMult = new NWControl.NwGroupBox();
            this.ckbWithACAL = new NWControl.NwCheckBox();
            this.groupBoxPostConfig.SuspendLayout();
            this.grpDueYear.SuspendLayout();
            this.grpAcceptanceLimitSet.SuspendLayout();
            this.grpTURSet.SuspendLayout();
            this.grpMult.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPostConfig
            // 
            this.groupBoxPostConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxPostConfig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.groupBoxPostConfig.Controls.Add(this.tbPostFileUrl);
            this.groupBoxPostConfig.Controls.Add(this.lbPostUrl);
            this.groupBoxPostConfig.Controls.Add(this.tbLoginUrl);
            this.groupBoxPostConfig.Controls.Add(this.lbLoginUrl);
            this.groupBoxPostConfig.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.groupBoxPostConfig.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupBoxPostConfig.Location = new System.Drawing.Point(12, 397);
            this.groupBoxPostConfig.Name = "groupBoxPostConfig";
            this.groupBoxPostConfig.Size = new System.Drawing.Size(590, 90);
            this.groupBoxPostConfig.TabIndex = 7;
            this.groupBoxPostConfig.TabStop = false;
            this.groupBoxPostConfig.Text = "上传设置";
            this.groupBoxPostConfig.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.groupBoxPostConfig.titlePosition = NWControl.eTitlePosition.LeftTop;
            this.groupBoxPostConfig.Visible = false;
            // 
            // tbPostFileUrl
            // 
            this.tbPostFileUrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.tbPostFileUrl.bEnabledEffect = true;
            this.tbPostFileUrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbPostFileUrl.Location = new System.Drawing.Point(118, 52);
            this.tbPostFileUrl.Name = "tbPostFileUrl";
            this.tbPostFileUrl.Size = new System.Drawing.Size(318, 23);
            this.tbPostFileUrl.TabIndex = 5;
            // 
            // lbPostUrl
            // 
            this.lbPostUrl.AutoEllipsis = true;
            this.lbPostUrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbPostUrl.Location = new System.Drawing.Point(23, 52);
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
            this.tbLoginUrl.Location = new System.Drawing.Point(118, 26);
            this.tbLoginUrl.Name = "tbLoginUrl";
            this.tbLoginUrl.Size = new System.Drawing.Size(318, 23);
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
            // grpDueYear
            // 
            this.grpDueYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpDueYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpDueYear.Controls.Add(this.tbRecheckYear);
            this.grpDueYear.Controls.Add(this.lbYear);
            this.grpDueYear.Controls.Add(this.lbCheckYear);
            this.grpDueYear.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpDueYear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpDueYear.Location = new System.Drawing.Point(12, 277);
            this.grpDueYear.Name = "grpDueYear";
            this.grpDueYear.Size = new System.Drawing.Size(590, 51);
            this.grpDueYear.TabIndex = 6;
            this.grpDueYear.TabStop = false;
            this.grpDueYear.Text = "过期年限";
            this.grpDueYear.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpDueYear.titlePosition = NWControl.eTitlePosition.LeftTop;
            // 
            // tbRecheckYear
            // 
            this.tbRecheckYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.tbRecheckYear.bEnabledEffect = true;
            this.tbRecheckYear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbRecheckYear.Location = new System.Drawing.Point(118, 24);
            this.tbRecheckYear.Min = 0.5;
            this.tbRecheckYear.Name = "tbRecheckYear";
            this.tbRecheckYear.Size = new System.Drawing.Size(62, 23);
            this.tbRecheckYear.TabIndex = 3;
            this.tbRecheckYear.TextInputType = NWControl.NwLimitTextBox.InputType.Double;
            // 
            // lbYear
            // 
            this.lbYear.AutoSize = true;
            this.lbYear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbYear.Location = new System.Drawing.Point(190, 27);
            this.lbYear.Name = "lbYear";
            this.lbYear.Size = new System.Drawing.Size(20, 17);
            this.lbYear.TabIndex = 2;
            this.lbYear.Text = "年";
            // 
            // lbCheckYear
            // 
            this.lbCheckYear.AutoEllipsis = true;
            this.lbCheckYear.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbCheckYear.Location = new System.Drawing.Point(23, 25);
            this.lbCheckYear.Name = "lbCheckYear";
            this.lbCheckYear.Size = new System.Drawing.Size(93, 23);
            this.lbCheckYear.TabIndex = 0;
            this.lbCheckYear.Text = "复检时间：";
            // 
            // grpAcceptanceLimitSet
            // 
            this.grpAcceptanceLimitSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAcceptanceLimitSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpAcceptanceLimitSet.Controls.Add(this.txtMCustom);
            this.grpAcceptanceLimitSet.Controls.Add(this.rbMCustom);
            this.grpAcceptanceLimitSet.Controls.Add(this.rbM2PerCent);
            this.grpAcceptanceLimitSet.Controls.Add(this.rbM1);
            this.grpAcceptanceLimitSet.Controls.Add(this.rbM0);
            this.grpAcceptanceLimitSet.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpAcceptanceLimitSet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpAcceptanceLimitSet.Location = new System.Drawing.Point(9, 157);
            this.grpAcceptanceLimitSet.Name = "grpAcceptanceLimitSet";
            this.grpAcceptanceLimitSet.Size = new System.Drawing.Size(593, 113);
            this.grpAcceptanceLimitSet.TabIndex = 5;
            this.grpAcceptanceLimitSet.TabStop = false;
            this.grpAcceptanceLimitSet.Text = "接受限设定";
            this.grpAcceptanceLimitSet.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpAcceptanceLimitSet.titlePosition = NWControl.eTitlePosition.LeftTop;
            // 
            // txtMCustom
            // 
            this.txtMCustom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.txtMCustom.bEnabledEffect = true;
            this.txtMCustom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.txtMCustom.Location = new System.Drawing.Point(121, 85);
            this.txtMCustom.Name = "txtMCustom";
            this.txtMCustom.ReadOnly = true;
            this.txtMCustom.Size = new System.Drawing.Size(62, 23);
            this.txtMCustom.TabIndex = 18;
            this.txtMCustom.TextInputType = NWControl.NwLimitTextBox.InputType.Int;
            // 
            // rbMCustom
            // 
            this.rbMCustom.AutoEllipsis = true;
            this.rbMCustom.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbMCustom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbMCustom.Location = new System.Drawing.Point(26, 87);
            this.rbMCustom.Name = "rbMCustom";
            this.rbMCustom.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.rbMCustom.Size = new System.Drawing.Size(86, 16);
            this.rbMCustom.TabIndex = 4;
            this.rbMCustom.Text = "自定义";
            this.rbMCustom.UseVisualStyleBackColor = true;
            this.rbMCustom.CheckedChanged += new System.EventHandler(this.rbMCustom_CheckedChanged);
            // 
            // rbM2PerCent
            // 
            this.rbM2PerCent.AutoSize = true;
            this.rbM2PerCent.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbM2PerCent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbM2PerCent.Location = new System.Drawing.Point(26, 65);
            this.rbM2PerCent.Name = "rbM2PerCent";
            this.rbM2PerCent.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.rbM2PerCent.Size = new System.Drawing.Size(271, 21);
            this.rbM2PerCent.TabIndex = 2;
            this.rbM2PerCent.Text = "M2%,Z540.3限定不大于2%错误接受风险概率";
            this.rbM2PerCent.UseVisualStyleBackColor = true;
            // 
            // rbM1
            // 
            this.rbM1.AutoSize = true;
            this.rbM1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbM1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbM1.Location = new System.Drawing.Point(26, 43);
            this.rbM1.Name = "rbM1";
            this.rbM1.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.rbM1.Size = new System.Drawing.Size(141, 21);
            this.rbM1.TabIndex = 1;
            this.rbM1.Text = "M=1,规则限最严收紧";
            this.rbM1.UseVisualStyleBackColor = true;
            // 
            // rbM0
            // 
            this.rbM0.AutoSize = true;
            this.rbM0.Checked = true;
            this.rbM0.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbM0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbM0.Location = new System.Drawing.Point(26, 21);
            this.rbM0.Name = "rbM0";
            this.rbM0.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.rbM0.Size = new System.Drawing.Size(153, 21);
            this.rbM0.TabIndex = 0;
            this.rbM0.TabStop = true;
            this.rbM0.Text = "M=0,规格限即为接受限";
            this.rbM0.UseVisualStyleBackColor = true;
            // 
            // grpTURSet
            // 
            this.grpTURSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTURSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpTURSet.Controls.Add(this.txtTURCustom);
            this.grpTURSet.Controls.Add(this.rbTURCustom);
            this.grpTURSet.Controls.Add(this.rbNoTURNouncertainty);
            this.grpTURSet.Controls.Add(this.rbNoTURuncertainty);
            this.grpTURSet.Controls.Add(this.rbTUR3);
            this.grpTURSet.Controls.Add(this.rbTUR4);
            this.grpTURSet.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpTURSet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpTURSet.Location = new System.Drawing.Point(12, 12);
            this.grpTURSet.Name = "grpTURSet";
            this.grpTURSet.Size = new System.Drawing.Size(590, 139);
            this.grpTURSet.TabIndex = 4;
            this.grpTURSet.TabStop = false;
            this.grpTURSet.Text = "TUR设定";
            this.grpTURSet.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpTURSet.titlePosition = NWControl.eTitlePosition.LeftTop;
            // 
            // txtTURCustom
            // 
            this.txtTURCustom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(84)))), ((int)(((byte)(84)))));
            this.txtTURCustom.bEnabledEffect = true;
            this.txtTURCustom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.txtTURCustom.Location = new System.Drawing.Point(118, 107);
            this.txtTURCustom.Name = "txtTURCustom";
            this.txtTURCustom.ReadOnly = true;
            this.txtTURCustom.Size = new System.Drawing.Size(62, 23);
            this.txtTURCustom.TabIndex = 17;
            this.txtTURCustom.TextInputType = NWControl.NwLimitTextBox.InputType.Int;
            // 
            // rbTURCustom
            // 
            this.rbTURCustom.AutoEllipsis = true;
            this.rbTURCustom.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbTURCustom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbTURCustom.Location = new System.Drawing.Point(26, 108);
            this.rbTURCustom.Name = "rbTURCustom";
            this.rbTURCustom.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.rbTURCustom.Size = new System.Drawing.Size(86, 16);
            this.rbTURCustom.TabIndex = 4;
            this.rbTURCustom.Text = "自定义";
            this.rbTURCustom.UseVisualStyleBackColor = true;
            this.rbTURCustom.CheckedChanged += new System.EventHandler(this.rbTURCustom_CheckedChanged);
            // 
            // rbNoTURNouncertainty
            // 
            this.rbNoTURNouncertainty.AutoSize = true;
            this.rbNoTURNouncertainty.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbNoTURNouncertainty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbNoTURNouncertainty.Location = new System.Drawing.Point(26, 87);
            this.rbNoTURNouncertainty.Name = "rbNoTURNouncertainty";
            this.rbNoTURNouncertainty.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.rbNoTURNouncertainty.Size = new System.Drawing.Size(170, 21);
            this.rbNoTURNouncertainty.TabIndex = 3;
            this.rbNoTURNouncertainty.Text = "不做要求且不计算不确定度";
            this.rbNoTURNouncertainty.UseVisualStyleBackColor = true;
            // 
            // rbNoTURuncertainty
            // 
            this.rbNoTURuncertainty.AutoSize = true;
            this.rbNoTURuncertainty.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbNoTURuncertainty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbNoTURuncertainty.Location = new System.Drawing.Point(26, 65);
            this.rbNoTURuncertainty.Name = "rbNoTURuncertainty";
            this.rbNoTURuncertainty.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.rbNoTURuncertainty.Size = new System.Drawing.Size(158, 21);
            this.rbNoTURuncertainty.TabIndex = 2;
            this.rbNoTURuncertainty.Text = "不做要求但计算不确定度";
            this.rbNoTURuncertainty.UseVisualStyleBackColor = true;
            // 
            // rbTUR3
            // 
            this.rbTUR3.AutoSize = true;
            this.rbTUR3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbTUR3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbTUR3.Location = new System.Drawing.Point(26, 43);
            this.rbTUR3.Name = "rbTUR3";
            this.rbTUR3.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.rbTUR3.Size = new System.Drawing.Size(146, 21);
            this.rbTUR3.TabIndex = 1;
            this.rbTUR3.Text = ">3,JJF1094-2002要求";
            this.rbTUR3.UseVisualStyleBackColor = true;
            // 
            // rbTUR4
            // 
            this.rbTUR4.AutoSize = true;
            this.rbTUR4.Checked = true;
            this.rbTUR4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbTUR4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbTUR4.Location = new System.Drawing.Point(26, 21);
            this.rbTUR4.Name = "rbTUR4";
            this.rbTUR4.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.rbTUR4.Size = new System.Drawing.Size(107, 21);
            this.rbTUR4.TabIndex = 0;
            this.rbTUR4.TabStop = true;
            this.rbTUR4.Text = ">4,Z540.3要求";
            this.rbTUR4.UseVisualStyleBackColor = true;
            // 
            // grpMult
            // 
            this.grpMult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpMult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpMult.Controls.Add(this.ckbWithACAL);
            this.grpMult.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpMult.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpMult.Location = new System.Drawing.Point(9, 334);
            this.grpMult.Name = "grpMult";
            this.grpMult.Size = new System.Drawing.Size(590, 57);
            this.grpMult.TabIndex = 7;
            this.grpMult.TabStop = false;
            this.grpMult.Text = "万用表模块";
            this.grpMult.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpMult.titlePosition = NWControl.eTitlePosition.LeftTop;
            // 
            // ckbWithACAL
            // 
            this.ckbWithACAL.AutoSize = true;
            this.ckbWithACAL.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbWithACAL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbWithACAL.Location = new System.Drawing.Point(26, 27);
            this.ckbWithACAL.Name = "ckbWithACAL";
            this.ckbWithACAL.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbWithACAL.Size = new System.Drawing.Size(129, 21);
            this.ckbWithACAL.TabIndex = 1;
            this.ckbWithACAL.Text = "是否携带ACAL模块";
            this.ckbWithACAL.UseVisualStyleBackColor = true;
            // 
            // LabOter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(614, 493);
            this.Controls.Add(this.grpMult);
            this.Controls.Add(this.groupBoxPostConfig);
            this.Controls.Add(this.grpDueYear);
            this.Controls.Add(this.grpAcceptanceLimitSet);
            this.Controls.Add(this.grpTURSet);
            this.Name = "LabOter";
            this.Text = "LabOter";
            this.Load += new System.EventHandler(this.LabOter_Load);
            this.groupBoxPostConfig.ResumeLayout(false);
            this.groupBoxPostConfig.PerformLayout();
            this.grpDueYear.ResumeLayout(false);
            this.grpDueYear.PerformLayout();
            this.grpAcceptanceLimitSet.ResumeLayout(false);
            this.grpAcceptanceLimitSet.PerformLayout();
            this.grpTURSet.ResumeLayout(false);
            this.grpTURSet.PerformLayout();
            this.grpMult.ResumeLayout(false);
            this.grpMult.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private NWControl.NwGroupBox groupBoxPostConfig;
        private NWControl.NwLimitTextBox tbPostFileUrl;
        private NWControl.NwLabel lbPostUrl;
        private NWControl.NwLimitTextBox tbLoginUrl;
        private NWControl.NwLabel lbLoginUrl;
        private NWControl.NwGroupBox grpDueYear;
        private NWControl.NwLimitTextBox tbRecheckYear;
        private NWControl.NwLabel lbYear;
        private NWControl.NwLabel lbCheckYear;
        private NWControl.NwGroupBox grpAcceptanceLimitSet;
        private NWControl.NwLimitTextBox txtMCustom;
        private NWControl.NwRadioButton rbMCustom;
        private NWControl.NwRadioButton rbM2PerCent;
        private NWControl.NwRadioButton rbM1;
        private NWControl.NwRadioButton rbM0;
        private NWControl.NwGroupBox grpTURSet;
        private NWControl.NwLimitTextBox txtTURCustom;
        private NWControl.NwRadioButton rbTURCustom;
        private NWControl.NwRadioButton rbNoTURNouncertainty;
        private NWControl.NwRadioButton rbNoTURuncertainty;
        private NWControl.NwRadioButton rbTUR3;
        private NWControl.NwRadioButton rbTUR4;
        private NWControl.NwGroupBox grpMult;
        private NWControl.NwCheckBox ckbWithACAL;
    }
}
