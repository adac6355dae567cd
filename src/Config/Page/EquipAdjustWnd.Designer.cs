using NWControl;

namespace TorvaNex.Config.Page
{
    partial class EquipAdjustWnd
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
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.grpEquipAdjustType = new NWControl.NwGroupBox();
            this.grpCustomSettings = new NWControl.NwPanel();
            this.ckbNoCaliNDV = new NWControl.NwCheckBox();
            this.ckbNDV = new NWControl.NwCheckBox();
            this.ckbNCV = new NWControl.NwCheckBox();
            this.ckbNoCaliDV = new NWControl.NwCheckBox();
            this.ckbNoCaliDC = new NWControl.NwCheckBox();
            this.ckbAuxDV = new NWControl.NwCheckBox();
            this.ckbDC = new NWControl.NwCheckBox();
            this.ckbDV = new NWControl.NwCheckBox();
            this.ckbCC = new NWControl.NwCheckBox();
            this.ckbCV = new NWControl.NwCheckBox();
            this.lblAssistedCrew = new NWControl.NwLabel();
            this.lblLowerMachineMain = new NWControl.NwLabel();
            this.rbDefaultType = new NWControl.NwRadioButton();
            this.rbCustomType = new NWControl.NwRadioButton();
            this.ckbWriteErrorKB = new NWControl.NwCheckBox();
            this.lblAuxEquipAdjustMode = new NWControl.NwLabel();
            this.grpOter = new NWControl.NwGroupBox();
            this.cmbAuxEquipAdjustMode = new NWControl.NwComboBox();
            this.ckbSelectCaliRange1 = new NWControl.NwCheckBox();
            this.ckbSelectCaliRange2 = new NWControl.NwCheckBox();
            this.ckbSelectCaliRange3 = new NWControl.NwCheckBox();
            this.ckbSelectCaliRange4 = new NWControl.NwCheckBox();
            this.grpSelectEquipAdjustRange = new NWControl.NwGroupBox();
            this.ckbSelectCaliRange8 = new NWControl.NwCheckBox();
            this.ckbSelectCaliRange5 = new NWControl.NwCheckBox();
            this.ckbSelectCaliRange7 = new NWControl.NwCheckBox();
            this.ckbSelectCaliRange6 = new NWControl.NwCheckBox();
            this.ckbToolRelayVoltWireCheck = new NWControl.NwCheckBox();
            this.ckbToolExceptionNoAdjust = new NWControl.NwCheckBox();
            this.lblToolExceptionNoAdjust = new NWControl.NwLabel();
            this.txtCali1PrecisRange = new NWControl.NwLimitTextBox();
            this.grpEquipAdjustType.SuspendLayout();
            this.grpCustomSettings.SuspendLayout();
            this.grpOter.SuspendLayout();
            this.grpSelectEquipAdjustRange.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpEquipAdjustType
            // 
            this.grpEquipAdjustType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.grpEquipAdjustType.BackColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 48) ) ) ), ( (int)( ( (byte)( 56) ) ) ), ( (int)( ( (byte)( 65) ) ) ));
            this.grpEquipAdjustType.titleColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 90) ) ) ), ( (int)( ( (byte)( 99) ) ) ), ( (int)( ( (byte)( 112) ) ) ));
            this.grpEquipAdjustType.titlePosition = ((NWControl.eTitlePosition) ( ( (NWControl.eTitlePosition)( NWControl.eTitlePosition.GoldenSection) ) ));
            this.grpEquipAdjustType.Controls.Add(this.grpCustomSettings);
            this.grpEquipAdjustType.Controls.Add(this.rbDefaultType);
            this.grpEquipAdjustType.Controls.Add(this.rbCustomType);
            this.grpEquipAdjustType.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpEquipAdjustType.ForeColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 255) ) ) ), ( (int)( ( (byte)( 255) ) ) ), ( (int)( ( (byte)( 255) ) ) ));
            this.grpEquipAdjustType.Location = new System.Drawing.Point(16, 16);
            this.grpEquipAdjustType.Name = "grpEquipAdjustType";
            this.grpEquipAdjustType.Size = new System.Drawing.Size(646, 185);
            this.grpEquipAdjustType.TabIndex = 5;
            this.grpEquipAdjustType.TabStop = false;
            this.grpEquipAdjustType.Text = "调整类型";
            // 
            // grpCustomSettings
            // 
            this.grpCustomSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCustomSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.grpCustomSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpCustomSettings.Controls.Add(this.ckbNoCaliNDV);
            this.grpCustomSettings.Controls.Add(this.ckbNDV);
            this.grpCustomSettings.Controls.Add(this.ckbNCV);
            this.grpCustomSettings.Controls.Add(this.ckbNoCaliDV);
            this.grpCustomSettings.Controls.Add(this.ckbNoCaliDC);
            this.grpCustomSettings.Controls.Add(this.ckbAuxDV);
            this.grpCustomSettings.Controls.Add(this.ckbDC);
            this.grpCustomSettings.Controls.Add(this.ckbDV);
            this.grpCustomSettings.Controls.Add(this.ckbCC);
            this.grpCustomSettings.Controls.Add(this.ckbCV);
            this.grpCustomSettings.Controls.Add(this.lblAssistedCrew);
            this.grpCustomSettings.Controls.Add(this.lblLowerMachineMain);
            this.grpCustomSettings.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpCustomSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpCustomSettings.Location = new System.Drawing.Point(65, 64);
            this.grpCustomSettings.Name = "grpCustomSettings";
            this.grpCustomSettings.Size = new System.Drawing.Size(538, 121);
            this.grpCustomSettings.TabIndex = 1;
            // 
            // ckbNoCaliNDV
            // 
            this.ckbNoCaliNDV.AutoSize = true;
            this.ckbNoCaliNDV.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbNoCaliNDV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbNoCaliNDV.Location = new System.Drawing.Point(102, 44);
            this.ckbNoCaliNDV.Name = "ckbNoCaliNDV";
            this.ckbNoCaliNDV.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbNoCaliNDV.Size = new System.Drawing.Size(246, 21);
            this.ckbNoCaliNDV.TabIndex = 15;
            this.ckbNoCaliNDV.Text = "不做NDV校准,NDV的KB值从NCV中拷贝";
            this.ckbNoCaliNDV.UseVisualStyleBackColor = true;
            this.ckbNoCaliNDV.CheckedChanged += new System.EventHandler(this.ckbNoCaliNDV_CheckedChanged);
            // 
            // ckbNDV
            // 
            this.ckbNDV.AutoSize = true;
            this.ckbNDV.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbNDV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbNDV.Location = new System.Drawing.Point(446, 67);
            this.ckbNDV.Name = "ckbNDV";
            this.ckbNDV.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbNDV.Size = new System.Drawing.Size(70, 21);
            this.ckbNDV.TabIndex = 14;
            this.ckbNDV.Text = "NDV(V)";
            this.ckbNDV.UseVisualStyleBackColor = true;
            // 
            // ckbNCV
            // 
            this.ckbNCV.AutoSize = true;
            this.ckbNCV.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbNCV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbNCV.Location = new System.Drawing.Point(371, 67);
            this.ckbNCV.Name = "ckbNCV";
            this.ckbNCV.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbNCV.Size = new System.Drawing.Size(69, 21);
            this.ckbNCV.TabIndex = 13;
            this.ckbNCV.Text = "NCV(V)";
            this.ckbNCV.UseVisualStyleBackColor = true;
            // 
            // ckbNoCaliDV
            // 
            this.ckbNoCaliDV.AutoSize = true;
            this.ckbNoCaliDV.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbNoCaliDV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbNoCaliDV.Location = new System.Drawing.Point(102, 23);
            this.ckbNoCaliDV.Name = "ckbNoCaliDV";
            this.ckbNoCaliDV.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbNoCaliDV.Size = new System.Drawing.Size(216, 21);
            this.ckbNoCaliDV.TabIndex = 12;
            this.ckbNoCaliDV.Text = "不做DV校准,DV的KB值从CV中拷贝";
            this.ckbNoCaliDV.UseVisualStyleBackColor = true;
            this.ckbNoCaliDV.CheckedChanged += new System.EventHandler(this.ckbNoCaliDV_CheckedChanged);
            // 
            // ckbNoCaliDC
            // 
            this.ckbNoCaliDC.AutoSize = true;
            this.ckbNoCaliDC.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbNoCaliDC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbNoCaliDC.Location = new System.Drawing.Point(102, 3);
            this.ckbNoCaliDC.Name = "ckbNoCaliDC";
            this.ckbNoCaliDC.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbNoCaliDC.Size = new System.Drawing.Size(216, 21);
            this.ckbNoCaliDC.TabIndex = 11;
            this.ckbNoCaliDC.Text = "不做DC校准,DC的KB值从CC中拷贝";
            this.ckbNoCaliDC.UseVisualStyleBackColor = true;
            this.ckbNoCaliDC.CheckedChanged += new System.EventHandler(this.ckbNoCaliDC_CheckedChanged);
            // 
            // ckbAuxDV
            // 
            this.ckbAuxDV.AutoSize = true;
            this.ckbAuxDV.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbAuxDV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbAuxDV.Location = new System.Drawing.Point(102, 93);
            this.ckbAuxDV.Name = "ckbAuxDV";
            this.ckbAuxDV.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbAuxDV.Size = new System.Drawing.Size(81, 21);
            this.ckbAuxDV.TabIndex = 10;
            this.ckbAuxDV.Text = "AuxDV(V)";
            this.ckbAuxDV.UseVisualStyleBackColor = true;
            // 
            // ckbDC
            // 
            this.ckbDC.AutoSize = true;
            this.ckbDC.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbDC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbDC.Location = new System.Drawing.Point(297, 67);
            this.ckbDC.Name = "ckbDC";
            this.ckbDC.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbDC.Size = new System.Drawing.Size(71, 21);
            this.ckbDC.TabIndex = 9;
            this.ckbDC.Text = "DC(mA)";
            this.ckbDC.UseVisualStyleBackColor = true;
            // 
            // ckbDV
            // 
            this.ckbDV.AutoSize = true;
            this.ckbDV.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbDV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbDV.Location = new System.Drawing.Point(234, 67);
            this.ckbDV.Name = "ckbDV";
            this.ckbDV.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbDV.Size = new System.Drawing.Size(60, 21);
            this.ckbDV.TabIndex = 8;
            this.ckbDV.Text = "DV(V)";
            this.ckbDV.UseVisualStyleBackColor = true;
            // 
            // ckbCC
            // 
            this.ckbCC.AutoSize = true;
            this.ckbCC.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbCC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbCC.Location = new System.Drawing.Point(165, 67);
            this.ckbCC.Name = "ckbCC";
            this.ckbCC.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbCC.Size = new System.Drawing.Size(70, 21);
            this.ckbCC.TabIndex = 7;
            this.ckbCC.Text = "CC(mA)";
            this.ckbCC.UseVisualStyleBackColor = true;
            // 
            // ckbCV
            // 
            this.ckbCV.AutoSize = true;
            this.ckbCV.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbCV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbCV.Location = new System.Drawing.Point(102, 67);
            this.ckbCV.Name = "ckbCV";
            this.ckbCV.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbCV.Size = new System.Drawing.Size(59, 21);
            this.ckbCV.TabIndex = 6;
            this.ckbCV.Text = "CV(V)";
            this.ckbCV.UseVisualStyleBackColor = true;
            // 
            // lblAssistedCrew
            // 
            this.lblAssistedCrew.AutoEllipsis = true;
            this.lblAssistedCrew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblAssistedCrew.Location = new System.Drawing.Point(6, 95);
            this.lblAssistedCrew.Name = "lblAssistedCrew";
            this.lblAssistedCrew.Size = new System.Drawing.Size(83, 15);
            this.lblAssistedCrew.TabIndex = 5;
            this.lblAssistedCrew.Text = "辅助下位机";
            // 
            // lblLowerMachineMain
            // 
            this.lblLowerMachineMain.AutoEllipsis = true;
            this.lblLowerMachineMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblLowerMachineMain.Location = new System.Drawing.Point(6, 67);
            this.lblLowerMachineMain.Name = "lblLowerMachineMain";
            this.lblLowerMachineMain.Size = new System.Drawing.Size(85, 15);
            this.lblLowerMachineMain.TabIndex = 3;
            this.lblLowerMachineMain.Text = "主下位机";
            // 
            // rbDefaultType
            // 
            this.rbDefaultType.AutoSize = true;
            this.rbDefaultType.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbDefaultType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbDefaultType.Location = new System.Drawing.Point(21, 19);
            this.rbDefaultType.Name = "rbDefaultType";
            this.rbDefaultType.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.rbDefaultType.Size = new System.Drawing.Size(234, 21);
            this.rbDefaultType.TabIndex = 0;
            this.rbDefaultType.Text = "默认类型(CV、CC、DV、DC、AuxDV)";
            this.rbDefaultType.UseVisualStyleBackColor = true;
            this.rbDefaultType.CheckedChanged += new System.EventHandler(this.grpCustomSettingsEnabled);
            // 
            // rbCustomType
            // 
            this.rbCustomType.AutoSize = true;
            this.rbCustomType.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbCustomType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbCustomType.Location = new System.Drawing.Point(21, 41);
            this.rbCustomType.Name = "rbCustomType";
            this.rbCustomType.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.rbCustomType.Size = new System.Drawing.Size(86, 21);
            this.rbCustomType.TabIndex = 1;
            this.rbCustomType.Text = "自定义类型";
            this.rbCustomType.UseVisualStyleBackColor = true;
            this.rbCustomType.CheckedChanged += new System.EventHandler(this.grpCustomSettingsEnabled);
            // 
            // ckbWriteErrorKB
            // 
            this.ckbWriteErrorKB.AutoSize = true;
            this.ckbWriteErrorKB.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbWriteErrorKB.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbWriteErrorKB.Location = new System.Drawing.Point(21, 47);
            this.ckbWriteErrorKB.Name = "ckbWriteErrorKB";
            this.ckbWriteErrorKB.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbWriteErrorKB.Size = new System.Drawing.Size(223, 21);
            this.ckbWriteErrorKB.TabIndex = 11;
            this.ckbWriteErrorKB.Text = "设备调整过程是否强制写入错误KB值";
            this.ckbWriteErrorKB.UseVisualStyleBackColor = true;
            // 
            // lblAuxEquipAdjustMode
            // 
            this.lblAuxEquipAdjustMode.AutoEllipsis = true;
            this.lblAuxEquipAdjustMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblAuxEquipAdjustMode.Location = new System.Drawing.Point(19, 22);
            this.lblAuxEquipAdjustMode.Name = "lblAuxEquipAdjustMode";
            this.lblAuxEquipAdjustMode.Size = new System.Drawing.Size(224, 15);
            this.lblAuxEquipAdjustMode.TabIndex = 16;
            this.lblAuxEquipAdjustMode.Text = "设备调整辅助通道方式";
            // 
            // grpOter
            // 
            this.grpOter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.grpOter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpOter.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpOter.titlePosition = ((NWControl.eTitlePosition) ( ( (NWControl.eTitlePosition)( NWControl.eTitlePosition.GoldenSection) ) ));
            this.grpOter.Controls.Add(this.cmbAuxEquipAdjustMode);
            this.grpOter.Controls.Add(this.lblAuxEquipAdjustMode);
            this.grpOter.Controls.Add(this.ckbWriteErrorKB);
            this.grpOter.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpOter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpOter.Location = new System.Drawing.Point(16, 265);
            this.grpOter.Name = "grpOter";
            this.grpOter.Size = new System.Drawing.Size(646, 74);
            this.grpOter.TabIndex = 18;
            this.grpOter.TabStop = false;
            this.grpOter.Text = "其他";
            // 
            // cmbAuxEquipAdjustMode
            // 
            this.cmbAuxEquipAdjustMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.cmbAuxEquipAdjustMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAuxEquipAdjustMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbAuxEquipAdjustMode.FormattingEnabled = true;
            this.cmbAuxEquipAdjustMode.Location = new System.Drawing.Point(249, 18);
            this.cmbAuxEquipAdjustMode.Name = "cmbAuxEquipAdjustMode";
            this.cmbAuxEquipAdjustMode.Size = new System.Drawing.Size(180, 25);
            this.cmbAuxEquipAdjustMode.TabIndex = 18;
            // 
            // ckbSelectCaliRange1
            // 
            this.ckbSelectCaliRange1.AutoEllipsis = true;
            this.ckbSelectCaliRange1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbSelectCaliRange1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbSelectCaliRange1.Location = new System.Drawing.Point(24, 24);
            this.ckbSelectCaliRange1.Name = "ckbSelectCaliRange1";
            this.ckbSelectCaliRange1.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbSelectCaliRange1.Size = new System.Drawing.Size(76, 16);
            this.ckbSelectCaliRange1.TabIndex = 2;
            this.ckbSelectCaliRange1.Text = "量程1";
            this.ckbSelectCaliRange1.UseVisualStyleBackColor = true;
            // 
            // ckbSelectCaliRange2
            // 
            this.ckbSelectCaliRange2.AutoEllipsis = true;
            this.ckbSelectCaliRange2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbSelectCaliRange2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbSelectCaliRange2.Location = new System.Drawing.Point(100, 24);
            this.ckbSelectCaliRange2.Name = "ckbSelectCaliRange2";
            this.ckbSelectCaliRange2.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbSelectCaliRange2.Size = new System.Drawing.Size(76, 16);
            this.ckbSelectCaliRange2.TabIndex = 3;
            this.ckbSelectCaliRange2.Text = "量程2";
            this.ckbSelectCaliRange2.UseVisualStyleBackColor = true;
            // 
            // ckbSelectCaliRange3
            // 
            this.ckbSelectCaliRange3.AutoEllipsis = true;
            this.ckbSelectCaliRange3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbSelectCaliRange3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbSelectCaliRange3.Location = new System.Drawing.Point(176, 24);
            this.ckbSelectCaliRange3.Name = "ckbSelectCaliRange3";
            this.ckbSelectCaliRange3.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbSelectCaliRange3.Size = new System.Drawing.Size(76, 16);
            this.ckbSelectCaliRange3.TabIndex = 4;
            this.ckbSelectCaliRange3.Text = "量程3";
            this.ckbSelectCaliRange3.UseVisualStyleBackColor = true;
            // 
            // ckbSelectCaliRange4
            // 
            this.ckbSelectCaliRange4.AutoEllipsis = true;
            this.ckbSelectCaliRange4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbSelectCaliRange4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbSelectCaliRange4.Location = new System.Drawing.Point(252, 24);
            this.ckbSelectCaliRange4.Name = "ckbSelectCaliRange4";
            this.ckbSelectCaliRange4.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbSelectCaliRange4.Size = new System.Drawing.Size(76, 16);
            this.ckbSelectCaliRange4.TabIndex = 5;
            this.ckbSelectCaliRange4.Text = "量程4";
            this.ckbSelectCaliRange4.UseVisualStyleBackColor = true;
            // 
            // grpSelectEquipAdjustRange
            // 
            this.grpSelectEquipAdjustRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSelectEquipAdjustRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpSelectEquipAdjustRange.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpSelectEquipAdjustRange.titlePosition = ((NWControl.eTitlePosition) ( ( (NWControl.eTitlePosition)( NWControl.eTitlePosition.GoldenSection) ) ));
            this.grpSelectEquipAdjustRange.Controls.Add(this.ckbSelectCaliRange8);
            this.grpSelectEquipAdjustRange.Controls.Add(this.ckbSelectCaliRange5);
            this.grpSelectEquipAdjustRange.Controls.Add(this.ckbSelectCaliRange7);
            this.grpSelectEquipAdjustRange.Controls.Add(this.ckbSelectCaliRange6);
            this.grpSelectEquipAdjustRange.Controls.Add(this.ckbSelectCaliRange4);
            this.grpSelectEquipAdjustRange.Controls.Add(this.ckbSelectCaliRange1);
            this.grpSelectEquipAdjustRange.Controls.Add(this.ckbSelectCaliRange3);
            this.grpSelectEquipAdjustRange.Controls.Add(this.ckbSelectCaliRange2);
            this.grpSelectEquipAdjustRange.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpSelectEquipAdjustRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpSelectEquipAdjustRange.Location = new System.Drawing.Point(16, 207);
            this.grpSelectEquipAdjustRange.Name = "grpSelectEquipAdjustRange";
            this.grpSelectEquipAdjustRange.Size = new System.Drawing.Size(646, 52);
            this.grpSelectEquipAdjustRange.TabIndex = 19;
            this.grpSelectEquipAdjustRange.TabStop = false;
            this.grpSelectEquipAdjustRange.Text = "选择要调整的量程";
            // 
            // ckbSelectCaliRange8
            // 
            this.ckbSelectCaliRange8.AutoEllipsis = true;
            this.ckbSelectCaliRange8.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbSelectCaliRange8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbSelectCaliRange8.Location = new System.Drawing.Point(556, 24);
            this.ckbSelectCaliRange8.Name = "ckbSelectCaliRange8";
            this.ckbSelectCaliRange8.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbSelectCaliRange8.Size = new System.Drawing.Size(76, 16);
            this.ckbSelectCaliRange8.TabIndex = 13;
            this.ckbSelectCaliRange8.Text = "量程8";
            this.ckbSelectCaliRange8.UseVisualStyleBackColor = true;
            // 
            // ckbSelectCaliRange5
            // 
            this.ckbSelectCaliRange5.AutoEllipsis = true;
            this.ckbSelectCaliRange5.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbSelectCaliRange5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbSelectCaliRange5.Location = new System.Drawing.Point(328, 24);
            this.ckbSelectCaliRange5.Name = "ckbSelectCaliRange5";
            this.ckbSelectCaliRange5.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbSelectCaliRange5.Size = new System.Drawing.Size(76, 16);
            this.ckbSelectCaliRange5.TabIndex = 10;
            this.ckbSelectCaliRange5.Text = "量程5";
            this.ckbSelectCaliRange5.UseVisualStyleBackColor = true;
            // 
            // ckbSelectCaliRange7
            // 
            this.ckbSelectCaliRange7.AutoEllipsis = true;
            this.ckbSelectCaliRange7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbSelectCaliRange7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbSelectCaliRange7.Location = new System.Drawing.Point(480, 24);
            this.ckbSelectCaliRange7.Name = "ckbSelectCaliRange7";
            this.ckbSelectCaliRange7.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbSelectCaliRange7.Size = new System.Drawing.Size(76, 16);
            this.ckbSelectCaliRange7.TabIndex = 12;
            this.ckbSelectCaliRange7.Text = "量程7";
            this.ckbSelectCaliRange7.UseVisualStyleBackColor = true;
            // 
            // ckbSelectCaliRange6
            // 
            this.ckbSelectCaliRange6.AutoEllipsis = true;
            this.ckbSelectCaliRange6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbSelectCaliRange6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbSelectCaliRange6.Location = new System.Drawing.Point(404, 24);
            this.ckbSelectCaliRange6.Name = "ckbSelectCaliRange6";
            this.ckbSelectCaliRange6.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbSelectCaliRange6.Size = new System.Drawing.Size(76, 16);
            this.ckbSelectCaliRange6.TabIndex = 11;
            this.ckbSelectCaliRange6.Text = "量程6";
            this.ckbSelectCaliRange6.UseVisualStyleBackColor = true;
            // 
            // ckbToolRelayVoltWireCheck
            // 
            this.ckbToolRelayVoltWireCheck.AutoSize = true;
            this.ckbToolRelayVoltWireCheck.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbToolRelayVoltWireCheck.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbToolRelayVoltWireCheck.Location = new System.Drawing.Point(37, 341);
            this.ckbToolRelayVoltWireCheck.Name = "ckbToolRelayVoltWireCheck";
            this.ckbToolRelayVoltWireCheck.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbToolRelayVoltWireCheck.Size = new System.Drawing.Size(183, 21);
            this.ckbToolRelayVoltWireCheck.TabIndex = 19;
            this.ckbToolRelayVoltWireCheck.Text = "工装继电器和电压线连接检测";
            this.ckbToolRelayVoltWireCheck.UseVisualStyleBackColor = true;
            // 
            // ckbToolExceptionNoAdjust
            // 
            this.ckbToolExceptionNoAdjust.AutoSize = true;
            this.ckbToolExceptionNoAdjust.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbToolExceptionNoAdjust.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbToolExceptionNoAdjust.Location = new System.Drawing.Point(37, 372);
            this.ckbToolExceptionNoAdjust.Name = "ckbToolExceptionNoAdjust";
            this.ckbToolExceptionNoAdjust.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbToolExceptionNoAdjust.Size = new System.Drawing.Size(145, 21);
            this.ckbToolExceptionNoAdjust.TabIndex = 20;
            this.ckbToolExceptionNoAdjust.Text = "校-调-校的①校精度超";
            this.ckbToolExceptionNoAdjust.UseVisualStyleBackColor = true;
            this.ckbToolExceptionNoAdjust.CheckedChanged += new System.EventHandler(this.ckbToolExceptionNoAdjust_CheckedChanged);
            // 
            // lblToolExceptionNoAdjust
            // 
            this.lblToolExceptionNoAdjust.AutoSize = true;
            this.lblToolExceptionNoAdjust.BackColor = System.Drawing.Color.Transparent;
            this.lblToolExceptionNoAdjust.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblToolExceptionNoAdjust.Location = new System.Drawing.Point(217, 376);
            this.lblToolExceptionNoAdjust.Name = "lblToolExceptionNoAdjust";
            this.lblToolExceptionNoAdjust.Size = new System.Drawing.Size(341, 12);
            this.lblToolExceptionNoAdjust.TabIndex = 22;
            this.lblToolExceptionNoAdjust.Text = "‰时,判定为工装异常,跳过此(通道-量程-类型)自动调整与②校";
            // 
            // txtCali1PrecisRange
            // 
            this.txtCali1PrecisRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtCali1PrecisRange.bEnabledEffect = true;
            this.txtCali1PrecisRange.Enabled = false;
            this.txtCali1PrecisRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtCali1PrecisRange.Location = new System.Drawing.Point(182, 371);
            this.txtCali1PrecisRange.Min = 0;
            this.txtCali1PrecisRange.Name = "txtCali1PrecisRange";
            this.txtCali1PrecisRange.Size = new System.Drawing.Size(34, 21);
            this.txtCali1PrecisRange.TabIndex = 21;
            this.txtCali1PrecisRange.TextInputType = NWControl.NwLimitTextBox.InputType.Int;
            // 
            // EquipAdjustWnd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(678, 414);
            this.Controls.Add(this.lblToolExceptionNoAdjust);
            this.Controls.Add(this.txtCali1PrecisRange);
            this.Controls.Add(this.ckbToolExceptionNoAdjust);
            this.Controls.Add(this.ckbToolRelayVoltWireCheck);
            this.Controls.Add(this.grpOter);
            this.Controls.Add(this.grpEquipAdjustType);
            this.Controls.Add(this.grpSelectEquipAdjustRange);
            this.Name = "EquipAdjustWnd";
            this.Text = "AutoCaliWnd";
            this.Controls.SetChildIndex(this.grpSelectEquipAdjustRange, 0);
            this.Controls.SetChildIndex(this.grpEquipAdjustType, 0);
            this.Controls.SetChildIndex(this.grpOter, 0);
            this.Controls.SetChildIndex(this.ckbToolRelayVoltWireCheck, 0);
            this.Controls.SetChildIndex(this.ckbToolExceptionNoAdjust, 0);
            this.Controls.SetChildIndex(this.txtCali1PrecisRange, 0);
            this.Controls.SetChildIndex(this.lblToolExceptionNoAdjust, 0);
            this.grpEquipAdjustType.ResumeLayout(false);
            this.grpEquipAdjustType.PerformLayout();
            this.grpCustomSettings.ResumeLayout(false);
            this.grpCustomSettings.PerformLayout();
            this.grpOter.ResumeLayout(false);
            this.grpOter.PerformLayout();
            this.grpSelectEquipAdjustRange.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private NwGroupBox grpEquipAdjustType;
        private NwPanel grpCustomSettings;
        private NwRadioButton rbDefaultType;
        private NwRadioButton rbCustomType;
        private NwCheckBox ckbAuxDV;
        private NwCheckBox ckbDC;
        private NwCheckBox ckbDV;
        private NwCheckBox ckbCC;
        private NwCheckBox ckbCV;
        private NwLabel lblAssistedCrew;
        private NwLabel lblLowerMachineMain;
        private NwCheckBox ckbWriteErrorKB;
        private NwLabel lblAuxEquipAdjustMode;
        private NwGroupBox grpOter;
        private NwCheckBox ckbSelectCaliRange1;
        private NwCheckBox ckbSelectCaliRange2;
        private NwCheckBox ckbSelectCaliRange3;
        private NwCheckBox ckbSelectCaliRange4;
        private NwGroupBox grpSelectEquipAdjustRange;
        private NwCheckBox ckbNoCaliDC;
        private NwCheckBox ckbNoCaliDV;
        private NwComboBox cmbAuxEquipAdjustMode;
        private NwCheckBox ckbToolRelayVoltWireCheck;
        private NwCheckBox ckbToolExceptionNoAdjust;
        private NwLabel lblToolExceptionNoAdjust;
        private NwLimitTextBox txtCali1PrecisRange;
        private NwCheckBox ckbNDV;
        private NwCheckBox ckbNCV;
        private NwCheckBox ckbNoCaliNDV;
        private NwCheckBox ckbSelectCaliRange8;
        private NwCheckBox ckbSelectCaliRange5;
        private NwCheckBox ckbSelectCaliRange7;
        private NwCheckBox ckbSelectCaliRange6;
    }
}
