namespace TorvaNex.Config.Page {
    partial class LineReqTestWnd {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.grpboxLineReqTest2 = new NWControl.NwGroupBox();
            this.lblCurSetValue = new NWControl.NwLabel();
            this.nwLabel3 = new NWControl.NwLabel();
            this.nwLabel6 = new NWControl.NwLabel();
            this.txtSeq2CurrJudgePerc = new NWControl.NwLimitTextBox();
            this.lblSeq2CurrJudgePerc = new NWControl.NwLabel();
            this.txtboxHighLimitVoltValue = new NWControl.NwLimitTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtboxHighLimitCurrValue = new NWControl.NwLimitTextBox();
            this.txtboxLimitScale = new NWControl.NwLimitTextBox();
            this.lblLimitScale = new NWControl.NwLabel();
            this.nwLabel7 = new NWControl.NwLabel();
            this.txtboxLowLimitCurrValue = new NWControl.NwLimitTextBox();
            this.lblLimitValueCC = new NWControl.NwLabel();
            this.txtboxCurSetValue = new NWControl.NwLimitTextBox();
            this.nwLabel4 = new NWControl.NwLabel();
            this.ckbCheckByCC = new NWControl.NwCheckBox();
            this.nwLabel2 = new NWControl.NwLabel();
            this.txtboxLowLimitVoltValue = new NWControl.NwLimitTextBox();
            this.lblLimitValue = new NWControl.NwLabel();
            this.nwLabel1 = new NWControl.NwLabel();
            this.txtboxVoltSetValue = new NWControl.NwLimitTextBox();
            this.lblVoltSetValue = new NWControl.NwLabel();
            this.grpboxLineReqTest1 = new NWControl.NwGroupBox();
            this.lblProtVoltMinL = new NWControl.NwLabel();
            this.lblProtVoltMaxL = new NWControl.NwLabel();
            this.lblSeqCurrJudgePercL = new NWControl.NwLabel();
            this.lblWireSeqOutPutCurrPercL = new NWControl.NwLabel();
            this.txtProtVoltMin = new NWControl.NwLimitTextBox();
            this.lblProtVoltMin = new NWControl.NwLabel();
            this.txtProtVoltMax = new NWControl.NwLimitTextBox();
            this.lblProtVoltMax = new NWControl.NwLabel();
            this.txtSeqCurrJudgePerc = new NWControl.NwLimitTextBox();
            this.lblSeqCurrJudgePerc = new NWControl.NwLabel();
            this.txtWireSeqOutPutCurrPerc = new NWControl.NwLimitTextBox();
            this.lblWireSeqOutPutCurrPerc = new NWControl.NwLabel();
            this.grpboxLineReqTest2.SuspendLayout();
            this.grpboxLineReqTest1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpboxLineReqTest2
            // 
            this.grpboxLineReqTest2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpboxLineReqTest2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpboxLineReqTest2.Controls.Add(this.lblCurSetValue);
            this.grpboxLineReqTest2.Controls.Add(this.nwLabel3);
            this.grpboxLineReqTest2.Controls.Add(this.nwLabel6);
            this.grpboxLineReqTest2.Controls.Add(this.txtSeq2CurrJudgePerc);
            this.grpboxLineReqTest2.Controls.Add(this.lblSeq2CurrJudgePerc);
            this.grpboxLineReqTest2.Controls.Add(this.txtboxHighLimitVoltValue);
            this.grpboxLineReqTest2.Controls.Add(this.label2);
            this.grpboxLineReqTest2.Controls.Add(this.label1);
            this.grpboxLineReqTest2.Controls.Add(this.txtboxHighLimitCurrValue);
            this.grpboxLineReqTest2.Controls.Add(this.txtboxLimitScale);
            this.grpboxLineReqTest2.Controls.Add(this.lblLimitScale);
            this.grpboxLineReqTest2.Controls.Add(this.nwLabel7);
            this.grpboxLineReqTest2.Controls.Add(this.txtboxLowLimitCurrValue);
            this.grpboxLineReqTest2.Controls.Add(this.lblLimitValueCC);
            this.grpboxLineReqTest2.Controls.Add(this.txtboxCurSetValue);
            this.grpboxLineReqTest2.Controls.Add(this.nwLabel4);
            this.grpboxLineReqTest2.Controls.Add(this.ckbCheckByCC);
            this.grpboxLineReqTest2.Controls.Add(this.nwLabel2);
            this.grpboxLineReqTest2.Controls.Add(this.txtboxLowLimitVoltValue);
            this.grpboxLineReqTest2.Controls.Add(this.lblLimitValue);
            this.grpboxLineReqTest2.Controls.Add(this.nwLabel1);
            this.grpboxLineReqTest2.Controls.Add(this.txtboxVoltSetValue);
            this.grpboxLineReqTest2.Controls.Add(this.lblVoltSetValue);
            this.grpboxLineReqTest2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpboxLineReqTest2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpboxLineReqTest2.Location = new System.Drawing.Point(16, 170);
            this.grpboxLineReqTest2.Name = "grpboxLineReqTest2";
            this.grpboxLineReqTest2.Size = new System.Drawing.Size(541, 162);
            this.grpboxLineReqTest2.TabIndex = 21;
            this.grpboxLineReqTest2.TabStop = false;
            this.grpboxLineReqTest2.Text = "线序测试2设置";
            this.grpboxLineReqTest2.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpboxLineReqTest2.titlePosition = NWControl.eTitlePosition.Center;
            // 
            // lblCurSetValue
            // 
            this.lblCurSetValue.AutoEllipsis = true;
            this.lblCurSetValue.AutoSize = true;
            this.lblCurSetValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCurSetValue.Location = new System.Drawing.Point(278, 29);
            this.lblCurSetValue.Name = "lblCurSetValue";
            this.lblCurSetValue.Size = new System.Drawing.Size(68, 17);
            this.lblCurSetValue.TabIndex = 43;
            this.lblCurSetValue.Text = "电流设置值";
            // 
            // nwLabel3
            // 
            this.nwLabel3.AutoSize = true;
            this.nwLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nwLabel3.Location = new System.Drawing.Point(485, 30);
            this.nwLabel3.Name = "nwLabel3";
            this.nwLabel3.Size = new System.Drawing.Size(27, 17);
            this.nwLabel3.TabIndex = 42;
            this.nwLabel3.Text = "mA";
            // 
            // nwLabel6
            // 
            this.nwLabel6.AutoSize = true;
            this.nwLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nwLabel6.Location = new System.Drawing.Point(485, 105);
            this.nwLabel6.Name = "nwLabel6";
            this.nwLabel6.Size = new System.Drawing.Size(20, 17);
            this.nwLabel6.TabIndex = 41;
            this.nwLabel6.Text = "％";
            // 
            // txtSeq2CurrJudgePerc
            // 
            this.txtSeq2CurrJudgePerc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtSeq2CurrJudgePerc.bEnabledEffect = true;
            this.txtSeq2CurrJudgePerc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtSeq2CurrJudgePerc.Location = new System.Drawing.Point(422, 100);
            this.txtSeq2CurrJudgePerc.Min = 0D;
            this.txtSeq2CurrJudgePerc.Name = "txtSeq2CurrJudgePerc";
            this.txtSeq2CurrJudgePerc.Size = new System.Drawing.Size(60, 23);
            this.txtSeq2CurrJudgePerc.TabIndex = 40;
            this.txtSeq2CurrJudgePerc.TextInputType = NWControl.NwLimitTextBox.InputType.Decimal;
            // 
            // lblSeq2CurrJudgePerc
            // 
            this.lblSeq2CurrJudgePerc.AutoEllipsis = true;
            this.lblSeq2CurrJudgePerc.AutoSize = true;
            this.lblSeq2CurrJudgePerc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblSeq2CurrJudgePerc.Location = new System.Drawing.Point(278, 106);
            this.lblSeq2CurrJudgePerc.Name = "lblSeq2CurrJudgePerc";
            this.lblSeq2CurrJudgePerc.Size = new System.Drawing.Size(80, 17);
            this.lblSeq2CurrJudgePerc.TabIndex = 39;
            this.lblSeq2CurrJudgePerc.Text = "电流判断误差";
            // 
            // txtboxHighLimitVoltValue
            // 
            this.txtboxHighLimitVoltValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtboxHighLimitVoltValue.bEnabledEffect = true;
            this.txtboxHighLimitVoltValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtboxHighLimitVoltValue.Location = new System.Drawing.Point(196, 63);
            this.txtboxHighLimitVoltValue.Min = 0D;
            this.txtboxHighLimitVoltValue.Name = "txtboxHighLimitVoltValue";
            this.txtboxHighLimitVoltValue.Size = new System.Drawing.Size(50, 23);
            this.txtboxHighLimitVoltValue.TabIndex = 38;
            this.txtboxHighLimitVoltValue.TextInputType = NWControl.NwLimitTextBox.InputType.Decimal;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 17);
            this.label2.TabIndex = 37;
            this.label2.Text = "—";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(444, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 17);
            this.label1.TabIndex = 36;
            this.label1.Text = "—";
            // 
            // txtboxHighLimitCurrValue
            // 
            this.txtboxHighLimitCurrValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtboxHighLimitCurrValue.bEnabledEffect = true;
            this.txtboxHighLimitCurrValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtboxHighLimitCurrValue.Location = new System.Drawing.Point(468, 63);
            this.txtboxHighLimitCurrValue.Min = 0D;
            this.txtboxHighLimitCurrValue.Name = "txtboxHighLimitCurrValue";
            this.txtboxHighLimitCurrValue.Size = new System.Drawing.Size(50, 23);
            this.txtboxHighLimitCurrValue.TabIndex = 35;
            this.txtboxHighLimitCurrValue.TextInputType = NWControl.NwLimitTextBox.InputType.Decimal;
            // 
            // txtboxLimitScale
            // 
            this.txtboxLimitScale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtboxLimitScale.bEnabledEffect = true;
            this.txtboxLimitScale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtboxLimitScale.Location = new System.Drawing.Point(139, 99);
            this.txtboxLimitScale.Min = 0D;
            this.txtboxLimitScale.Name = "txtboxLimitScale";
            this.txtboxLimitScale.Size = new System.Drawing.Size(60, 23);
            this.txtboxLimitScale.TabIndex = 34;
            this.txtboxLimitScale.TextInputType = NWControl.NwLimitTextBox.InputType.Decimal;
            // 
            // lblLimitScale
            // 
            this.lblLimitScale.AutoSize = true;
            this.lblLimitScale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblLimitScale.Location = new System.Drawing.Point(4, 105);
            this.lblLimitScale.Name = "lblLimitScale";
            this.lblLimitScale.Size = new System.Drawing.Size(68, 17);
            this.lblLimitScale.TabIndex = 33;
            this.lblLimitScale.Text = "限制倍数值";
            // 
            // nwLabel7
            // 
            this.nwLabel7.AutoSize = true;
            this.nwLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nwLabel7.Location = new System.Drawing.Point(524, 69);
            this.nwLabel7.Name = "nwLabel7";
            this.nwLabel7.Size = new System.Drawing.Size(16, 17);
            this.nwLabel7.TabIndex = 32;
            this.nwLabel7.Text = "V";
            // 
            // txtboxLowLimitCurrValue
            // 
            this.txtboxLowLimitCurrValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtboxLowLimitCurrValue.bEnabledEffect = true;
            this.txtboxLowLimitCurrValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtboxLowLimitCurrValue.Location = new System.Drawing.Point(388, 63);
            this.txtboxLowLimitCurrValue.Min = 0D;
            this.txtboxLowLimitCurrValue.Name = "txtboxLowLimitCurrValue";
            this.txtboxLowLimitCurrValue.Size = new System.Drawing.Size(50, 23);
            this.txtboxLowLimitCurrValue.TabIndex = 31;
            this.txtboxLowLimitCurrValue.TextInputType = NWControl.NwLimitTextBox.InputType.Decimal;
            // 
            // lblLimitValueCC
            // 
            this.lblLimitValueCC.AutoSize = true;
            this.lblLimitValueCC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblLimitValueCC.Location = new System.Drawing.Point(278, 67);
            this.lblLimitValueCC.Name = "lblLimitValueCC";
            this.lblLimitValueCC.Size = new System.Drawing.Size(68, 17);
            this.lblLimitValueCC.TabIndex = 30;
            this.lblLimitValueCC.Text = "范围限制值";
            // 
            // txtboxCurSetValue
            // 
            this.txtboxCurSetValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtboxCurSetValue.bEnabledEffect = true;
            this.txtboxCurSetValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtboxCurSetValue.Location = new System.Drawing.Point(422, 25);
            this.txtboxCurSetValue.Min = 0D;
            this.txtboxCurSetValue.Name = "txtboxCurSetValue";
            this.txtboxCurSetValue.Size = new System.Drawing.Size(60, 23);
            this.txtboxCurSetValue.TabIndex = 28;
            this.txtboxCurSetValue.TextInputType = NWControl.NwLimitTextBox.InputType.Decimal;
            // 
            // nwLabel4
            // 
            this.nwLabel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.nwLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nwLabel4.Location = new System.Drawing.Point(270, 24);
            this.nwLabel4.Name = "nwLabel4";
            this.nwLabel4.Size = new System.Drawing.Size(2, 110);
            this.nwLabel4.TabIndex = 27;
            // 
            // ckbCheckByCC
            // 
            this.ckbCheckByCC.AutoSize = true;
            this.ckbCheckByCC.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbCheckByCC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ckbCheckByCC.Location = new System.Drawing.Point(284, 135);
            this.ckbCheckByCC.Name = "ckbCheckByCC";
            this.ckbCheckByCC.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ckbCheckByCC.Size = new System.Drawing.Size(91, 21);
            this.ckbCheckByCC.TabIndex = 22;
            this.ckbCheckByCC.Text = "CC线序检测";
            this.ckbCheckByCC.UseVisualStyleBackColor = true;
            // 
            // nwLabel2
            // 
            this.nwLabel2.AutoSize = true;
            this.nwLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nwLabel2.Location = new System.Drawing.Point(252, 67);
            this.nwLabel2.Name = "nwLabel2";
            this.nwLabel2.Size = new System.Drawing.Size(16, 17);
            this.nwLabel2.TabIndex = 25;
            this.nwLabel2.Text = "V";
            // 
            // txtboxLowLimitVoltValue
            // 
            this.txtboxLowLimitVoltValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtboxLowLimitVoltValue.bEnabledEffect = true;
            this.txtboxLowLimitVoltValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtboxLowLimitVoltValue.Location = new System.Drawing.Point(118, 64);
            this.txtboxLowLimitVoltValue.Min = 0D;
            this.txtboxLowLimitVoltValue.Name = "txtboxLowLimitVoltValue";
            this.txtboxLowLimitVoltValue.Size = new System.Drawing.Size(50, 23);
            this.txtboxLowLimitVoltValue.TabIndex = 24;
            this.txtboxLowLimitVoltValue.TextInputType = NWControl.NwLimitTextBox.InputType.Decimal;
            // 
            // lblLimitValue
            // 
            this.lblLimitValue.AutoSize = true;
            this.lblLimitValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblLimitValue.Location = new System.Drawing.Point(4, 66);
            this.lblLimitValue.Name = "lblLimitValue";
            this.lblLimitValue.Size = new System.Drawing.Size(68, 17);
            this.lblLimitValue.TabIndex = 23;
            this.lblLimitValue.Text = "范围限制值";
            // 
            // nwLabel1
            // 
            this.nwLabel1.AutoSize = true;
            this.nwLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.nwLabel1.Location = new System.Drawing.Point(206, 28);
            this.nwLabel1.Name = "nwLabel1";
            this.nwLabel1.Size = new System.Drawing.Size(16, 17);
            this.nwLabel1.TabIndex = 22;
            this.nwLabel1.Text = "V";
            // 
            // txtboxVoltSetValue
            // 
            this.txtboxVoltSetValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtboxVoltSetValue.bEnabledEffect = true;
            this.txtboxVoltSetValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtboxVoltSetValue.Location = new System.Drawing.Point(139, 24);
            this.txtboxVoltSetValue.Min = 0D;
            this.txtboxVoltSetValue.Name = "txtboxVoltSetValue";
            this.txtboxVoltSetValue.Size = new System.Drawing.Size(60, 23);
            this.txtboxVoltSetValue.TabIndex = 22;
            this.txtboxVoltSetValue.TextInputType = NWControl.NwLimitTextBox.InputType.Decimal;
            // 
            // lblVoltSetValue
            // 
            this.lblVoltSetValue.AutoSize = true;
            this.lblVoltSetValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblVoltSetValue.Location = new System.Drawing.Point(4, 28);
            this.lblVoltSetValue.Name = "lblVoltSetValue";
            this.lblVoltSetValue.Size = new System.Drawing.Size(68, 17);
            this.lblVoltSetValue.TabIndex = 22;
            this.lblVoltSetValue.Text = "电压设置值";
            // 
            // grpboxLineReqTest1
            // 
            this.grpboxLineReqTest1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpboxLineReqTest1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpboxLineReqTest1.Controls.Add(this.lblProtVoltMinL);
            this.grpboxLineReqTest1.Controls.Add(this.lblProtVoltMaxL);
            this.grpboxLineReqTest1.Controls.Add(this.lblSeqCurrJudgePercL);
            this.grpboxLineReqTest1.Controls.Add(this.lblWireSeqOutPutCurrPercL);
            this.grpboxLineReqTest1.Controls.Add(this.txtProtVoltMin);
            this.grpboxLineReqTest1.Controls.Add(this.lblProtVoltMin);
            this.grpboxLineReqTest1.Controls.Add(this.txtProtVoltMax);
            this.grpboxLineReqTest1.Controls.Add(this.lblProtVoltMax);
            this.grpboxLineReqTest1.Controls.Add(this.txtSeqCurrJudgePerc);
            this.grpboxLineReqTest1.Controls.Add(this.lblSeqCurrJudgePerc);
            this.grpboxLineReqTest1.Controls.Add(this.txtWireSeqOutPutCurrPerc);
            this.grpboxLineReqTest1.Controls.Add(this.lblWireSeqOutPutCurrPerc);
            this.grpboxLineReqTest1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpboxLineReqTest1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpboxLineReqTest1.Location = new System.Drawing.Point(16, 16);
            this.grpboxLineReqTest1.Name = "grpboxLineReqTest1";
            this.grpboxLineReqTest1.Size = new System.Drawing.Size(541, 148);
            this.grpboxLineReqTest1.TabIndex = 22;
            this.grpboxLineReqTest1.TabStop = false;
            this.grpboxLineReqTest1.Text = "线序测试1设置";
            this.grpboxLineReqTest1.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpboxLineReqTest1.titlePosition = NWControl.eTitlePosition.Center;
            // 
            // lblProtVoltMinL
            // 
            this.lblProtVoltMinL.AutoSize = true;
            this.lblProtVoltMinL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblProtVoltMinL.Location = new System.Drawing.Point(474, 123);
            this.lblProtVoltMinL.Name = "lblProtVoltMinL";
            this.lblProtVoltMinL.Size = new System.Drawing.Size(27, 17);
            this.lblProtVoltMinL.TabIndex = 32;
            this.lblProtVoltMinL.Text = "mV";
            // 
            // lblProtVoltMaxL
            // 
            this.lblProtVoltMaxL.AutoSize = true;
            this.lblProtVoltMaxL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblProtVoltMaxL.Location = new System.Drawing.Point(474, 91);
            this.lblProtVoltMaxL.Name = "lblProtVoltMaxL";
            this.lblProtVoltMaxL.Size = new System.Drawing.Size(27, 17);
            this.lblProtVoltMaxL.TabIndex = 31;
            this.lblProtVoltMaxL.Text = "mV";
            // 
            // lblSeqCurrJudgePercL
            // 
            this.lblSeqCurrJudgePercL.AutoSize = true;
            this.lblSeqCurrJudgePercL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblSeqCurrJudgePercL.Location = new System.Drawing.Point(474, 59);
            this.lblSeqCurrJudgePercL.Name = "lblSeqCurrJudgePercL";
            this.lblSeqCurrJudgePercL.Size = new System.Drawing.Size(20, 17);
            this.lblSeqCurrJudgePercL.TabIndex = 30;
            this.lblSeqCurrJudgePercL.Text = "％";
            // 
            // lblWireSeqOutPutCurrPercL
            // 
            this.lblWireSeqOutPutCurrPercL.AutoSize = true;
            this.lblWireSeqOutPutCurrPercL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblWireSeqOutPutCurrPercL.Location = new System.Drawing.Point(474, 27);
            this.lblWireSeqOutPutCurrPercL.Name = "lblWireSeqOutPutCurrPercL";
            this.lblWireSeqOutPutCurrPercL.Size = new System.Drawing.Size(20, 17);
            this.lblWireSeqOutPutCurrPercL.TabIndex = 29;
            this.lblWireSeqOutPutCurrPercL.Text = "％";
            // 
            // txtProtVoltMin
            // 
            this.txtProtVoltMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtProtVoltMin.bEnabledEffect = true;
            this.txtProtVoltMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtProtVoltMin.Location = new System.Drawing.Point(362, 117);
            this.txtProtVoltMin.Min = 0D;
            this.txtProtVoltMin.Name = "txtProtVoltMin";
            this.txtProtVoltMin.Size = new System.Drawing.Size(100, 23);
            this.txtProtVoltMin.TabIndex = 28;
            this.txtProtVoltMin.TextInputType = NWControl.NwLimitTextBox.InputType.Integer;
            // 
            // lblProtVoltMin
            // 
            this.lblProtVoltMin.AutoEllipsis = true;
            this.lblProtVoltMin.AutoSize = true;
            this.lblProtVoltMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblProtVoltMin.Location = new System.Drawing.Point(4, 120);
            this.lblProtVoltMin.Name = "lblProtVoltMin";
            this.lblProtVoltMin.Size = new System.Drawing.Size(128, 17);
            this.lblProtVoltMin.TabIndex = 27;
            this.lblProtVoltMin.Text = "回路阻抗电压保护下限";
            // 
            // txtProtVoltMax
            // 
            this.txtProtVoltMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtProtVoltMax.bEnabledEffect = true;
            this.txtProtVoltMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtProtVoltMax.Location = new System.Drawing.Point(362, 86);
            this.txtProtVoltMax.Min = 0D;
            this.txtProtVoltMax.Name = "txtProtVoltMax";
            this.txtProtVoltMax.Size = new System.Drawing.Size(100, 23);
            this.txtProtVoltMax.TabIndex = 26;
            this.txtProtVoltMax.TextInputType = NWControl.NwLimitTextBox.InputType.Integer;
            // 
            // lblProtVoltMax
            // 
            this.lblProtVoltMax.AutoEllipsis = true;
            this.lblProtVoltMax.AutoSize = true;
            this.lblProtVoltMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblProtVoltMax.Location = new System.Drawing.Point(4, 89);
            this.lblProtVoltMax.Name = "lblProtVoltMax";
            this.lblProtVoltMax.Size = new System.Drawing.Size(128, 17);
            this.lblProtVoltMax.TabIndex = 25;
            this.lblProtVoltMax.Text = "回路阻抗电压保护上限";
            // 
            // txtSeqCurrJudgePerc
            // 
            this.txtSeqCurrJudgePerc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtSeqCurrJudgePerc.bEnabledEffect = true;
            this.txtSeqCurrJudgePerc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtSeqCurrJudgePerc.Location = new System.Drawing.Point(362, 53);
            this.txtSeqCurrJudgePerc.Min = 0D;
            this.txtSeqCurrJudgePerc.Name = "txtSeqCurrJudgePerc";
            this.txtSeqCurrJudgePerc.Size = new System.Drawing.Size(100, 23);
            this.txtSeqCurrJudgePerc.TabIndex = 24;
            this.txtSeqCurrJudgePerc.TextInputType = NWControl.NwLimitTextBox.InputType.Decimal;
            // 
            // lblSeqCurrJudgePerc
            // 
            this.lblSeqCurrJudgePerc.AutoEllipsis = true;
            this.lblSeqCurrJudgePerc.AutoSize = true;
            this.lblSeqCurrJudgePerc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblSeqCurrJudgePerc.Location = new System.Drawing.Point(4, 56);
            this.lblSeqCurrJudgePerc.Name = "lblSeqCurrJudgePerc";
            this.lblSeqCurrJudgePerc.Size = new System.Drawing.Size(80, 17);
            this.lblSeqCurrJudgePerc.TabIndex = 23;
            this.lblSeqCurrJudgePerc.Text = "电流判断误差";
            // 
            // txtWireSeqOutPutCurrPerc
            // 
            this.txtWireSeqOutPutCurrPerc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtWireSeqOutPutCurrPerc.bEnabledEffect = true;
            this.txtWireSeqOutPutCurrPerc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtWireSeqOutPutCurrPerc.Location = new System.Drawing.Point(362, 24);
            this.txtWireSeqOutPutCurrPerc.Min = 0D;
            this.txtWireSeqOutPutCurrPerc.Name = "txtWireSeqOutPutCurrPerc";
            this.txtWireSeqOutPutCurrPerc.Size = new System.Drawing.Size(100, 23);
            this.txtWireSeqOutPutCurrPerc.TabIndex = 22;
            this.txtWireSeqOutPutCurrPerc.TextInputType = NWControl.NwLimitTextBox.InputType.Decimal;
            // 
            // lblWireSeqOutPutCurrPerc
            // 
            this.lblWireSeqOutPutCurrPerc.AutoEllipsis = true;
            this.lblWireSeqOutPutCurrPerc.AutoSize = true;
            this.lblWireSeqOutPutCurrPerc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblWireSeqOutPutCurrPerc.Location = new System.Drawing.Point(4, 27);
            this.lblWireSeqOutPutCurrPerc.Name = "lblWireSeqOutPutCurrPerc";
            this.lblWireSeqOutPutCurrPerc.Size = new System.Drawing.Size(152, 17);
            this.lblWireSeqOutPutCurrPerc.TabIndex = 21;
            this.lblWireSeqOutPutCurrPerc.Text = "设置电流为电流最大量程的";
            // 
            // LineReqTestWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(569, 370);
            this.Controls.Add(this.grpboxLineReqTest1);
            this.Controls.Add(this.grpboxLineReqTest2);
            this.Name = "LineReqTestWnd";
            this.Text = "LineReqTestWnd";
            this.Controls.SetChildIndex(this.grpboxLineReqTest2, 0);
            this.Controls.SetChildIndex(this.grpboxLineReqTest1, 0);
            this.grpboxLineReqTest2.ResumeLayout(false);
            this.grpboxLineReqTest2.PerformLayout();
            this.grpboxLineReqTest1.ResumeLayout(false);
            this.grpboxLineReqTest1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private NWControl.NwGroupBox grpboxLineReqTest2;
        private NWControl.NwLabel lblLimitValue;
        private NWControl.NwLabel nwLabel1;
        private NWControl.NwLimitTextBox txtboxVoltSetValue;
        private NWControl.NwLabel lblVoltSetValue;
        private NWControl.NwLabel nwLabel2;
        private NWControl.NwLimitTextBox txtboxLowLimitVoltValue;
        private NWControl.NwCheckBox ckbCheckByCC;
        private NWControl.NwLabel nwLabel7;
        private NWControl.NwLimitTextBox txtboxLowLimitCurrValue;
        private NWControl.NwLabel lblLimitValueCC;
        private NWControl.NwLimitTextBox txtboxCurSetValue;
        private NWControl.NwLabel nwLabel4;
        private NWControl.NwLimitTextBox txtboxLimitScale;
        private NWControl.NwLabel lblLimitScale;
        private NWControl.NwGroupBox grpboxLineReqTest1;
        private NWControl.NwLabel lblProtVoltMinL;
        private NWControl.NwLabel lblProtVoltMaxL;
        private NWControl.NwLabel lblSeqCurrJudgePercL;
        private NWControl.NwLabel lblWireSeqOutPutCurrPercL;
        private NWControl.NwLimitTextBox txtProtVoltMin;
        private NWControl.NwLabel lblProtVoltMin;
        private NWControl.NwLimitTextBox txtProtVoltMax;
        private NWControl.NwLabel lblProtVoltMax;
        private NWControl.NwLimitTextBox txtSeqCurrJudgePerc;
        private NWControl.NwLabel lblSeqCurrJudgePerc;
        private NWControl.NwLimitTextBox txtWireSeqOutPutCurrPerc;
        private NWControl.NwLabel lblWireSeqOutPutCurrPerc;
        private System.Windows.Forms.Label label1;
        private NWControl.NwLimitTextBox txtboxHighLimitCurrValue;
        private NWControl.NwLimitTextBox txtboxHighLimitVoltValue;
        private System.Windows.Forms.Label label2;
        private NWControl.NwLabel nwLabel6;
        private NWControl.NwLimitTextBox txtSeq2CurrJudgePerc;
        private NWControl.NwLabel lblSeq2CurrJudgePerc;
        private NWControl.NwLabel lblCurSetValue;
        private NWControl.NwLabel nwLabel3;
    }
}
