namespace TorvaNex.Config.Page
{
    partial class toolWaitSetPageWnd
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        private NWControl.NwLabel   lblChlCutL;
        private NWControl.NwLabel   lblTheOutputVoltageWaitL;
        private NWControl.NwLabel   lblToolCutL;
        private NWControl.NwLimitTextBox txtTheOutputVoltageWait;
        private NWControl.NwLabel   lblTheOutputVoltageWait;
        private NWControl.NwComboBox    cmbDVPrecision;
        private NWControl.NwLabel lblDVPrecision;
        private NWControl.NwGroupBox    grpTheOutputVoltageWait;
        private NWControl.NwGroupBox grpTest;
        private NWControl.NwLabel   lblTestOKIntervalL;
        private NWControl.NwLabel   lblTestOKCountL;
        private NWControl.NwLabel   lblTestWaitIntervalL;
        private NWControl.NwLabel   lblTestOKInterval;
        private NWControl.NwLimitTextBox txtTestOKInterval;
        private NWControl.NwLabel   lblTestOKCount;
        private NWControl.NwLimitTextBox txtTestOKCount;
        private NWControl.NwLabel   lblTestWaitInterval;
        private NWControl.NwLimitTextBox    txtTestWaitInterval;
        private NWControl.NwLabel   lblMaxTestCount;
        private NWControl.NwLimitTextBox txtMaxTestCount;
        private NWControl.NwLabel   lblMaxTestCountL;
        private NWControl.NwGroupBox    grpCut;
        private NWControl.NwLabel lblChlCut;
        private NWControl.NwLimitTextBox txtChlCut;
        private NWControl.NwLabel lblToolCut;
        private NWControl.NwLimitTextBox txtToolCut;
        private NWControl.NwGroupBox    grpRepeatability;
        private NWControl.NwLabel   lblRepeatabilityIntervalL;
        private NWControl.NwLabel   lblRepeatabilityInterval;
        private NWControl.NwLimitTextBox txtRepeatabilityInterval;
        private NWControl.NwLabel   lblRepeatabilityCount;
        private NWControl.NwLimitTextBox txtRepeatabilityCount;
        private NWControl.NwLabel   lblRepeatabilityCountL;
        private NWControl.NwGroupBox    grpStability;
        private NWControl.NwLabel   lblStabilityIntervalL;
        private NWControl.NwLabel   lblStabilityInterval;
        private NWControl.NwLimitTextBox txtStabilityInterval;
        private NWControl.NwLabel   lblStabilityCount;
        private NWControl.NwLimitTextBox txtStabilityCount;
        private NWControl.NwLabel   lblStabilityCountL;
        private NWControl.NwGroupBox    grpPressureTest;
        private NWControl.NwLabel   lblPressureTestCount;
        private NWControl.NwLimitTextBox txtPressureTestCount;
        private NWControl.NwLabel   lblPressureTestCountL;
        private System.Windows.Forms.Panel pnlDVPrecision;
        private NWControl.NwLabel lblCranialCountL;
        private NWControl.NwLabel lblCranialCount;
        private NWControl.NwLimitTextBox txtCranialCount;

        #endregion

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

        private void InitializeComponent()
        {
            this.lblChlCutL = new NWControl.NwLabel();
            this.lblTheOutputVoltageWaitL = new NWControl.NwLabel();
            this.lblToolCutL = new NWControl.NwLabel();
            this.txtTheOutputVoltageWait = new NWControl.NwLimitTextBox();
            this.lblTheOutputVoltageWait = new NWControl.NwLabel();
            this.cmbDVPrecision = new NWControl.NwComboBox();
            this.lblDVPrecision = new NWControl.NwLabel();
            this.grpTheOutputVoltageWait = new NWControl.NwGroupBox();
            this.grpTest = new NWControl.NwGroupBox();
            this.lblCranialCountL = new NWControl.NwLabel();
            this.lblCranialCount = new NWControl.NwLabel();
            this.txtCranialCount = new NWControl.NwLimitTextBox();
            this.lblTestOKIntervalL = new NWControl.NwLabel();
            this.lblTestOKCountL = new NWControl.NwLabel();
            this.lblTestWaitIntervalL = new NWControl.NwLabel();
            this.lblTestOKInterval = new NWControl.NwLabel();
            this.txtTestOKInterval = new NWControl.NwLimitTextBox();
            this.lblTestOKCount = new NWControl.NwLabel();
            this.txtTestOKCount = new NWControl.NwLimitTextBox();
            this.lblTestWaitInterval = new NWControl.NwLabel();
            this.txtTestWaitInterval = new NWControl.NwLimitTextBox();
            this.lblMaxTestCount = new NWControl.NwLabel();
            this.txtMaxTestCount = new NWControl.NwLimitTextBox();
            this.lblMaxTestCountL = new NWControl.NwLabel();
            this.grpCut = new NWControl.NwGroupBox();
            this.lblChlCut = new NWControl.NwLabel();
            this.txtChlCut = new NWControl.NwLimitTextBox();
            this.lblToolCut = new NWControl.NwLabel();
            this.txtToolCut = new NWControl.NwLimitTextBox();
            this.grpRepeatability = new NWControl.NwGroupBox();
            this.lblRepeatabilityIntervalL = new NWControl.NwLabel();
            this.lblRepeatabilityInterval = new NWControl.NwLabel();
            this.txtRepeatabilityInterval = new NWControl.NwLimitTextBox();
            this.lblRepeatabilityCount = new NWControl.NwLabel();
            this.txtRepeatabilityCount = new NWControl.NwLimitTextBox();
            this.lblRepeatabilityCountL = new NWControl.NwLabel();
            this.grpStability = new NWControl.NwGroupBox();
            this.lblStabilityIntervalL = new NWControl.NwLabel();
            this.lblStabilityInterval = new NWControl.NwLabel();
            this.txtStabilityInterval = new NWControl.NwLimitTextBox();
            this.lblStabilityCount = new NWControl.NwLabel();
            this.txtStabilityCount = new NWControl.NwLimitTextBox();
            this.lblStabilityCountL = new NWControl.NwLabel();
            this.grpPressureTest = new NWControl.NwGroupBox();
            this.lblPressureTestCount = new NWControl.NwLabel();
            this.txtPressureTestCount = new NWControl.NwLimitTextBox();
            this.lblPressureTestCountL = new NWControl.NwLabel();
            this.pnlDVPrecision = new System.Windows.Forms.Panel();
            this.grpTheOutputVoltageWait.SuspendLayout();
            this.grpTest.SuspendLayout();
            this.grpCut.SuspendLayout();
            this.grpRepeatability.SuspendLayout();
            this.grpStability.SuspendLayout();
            this.grpPressureTest.SuspendLayout();
            this.pnlDVPrecision.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblChlCutL
            // 
            this.lblChlCutL.AutoSize = true;
            this.lblChlCutL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblChlCutL.Location = new System.Drawing.Point(463, 52);
            this.lblChlCutL.Name = "lblChlCutL";
            this.lblChlCutL.Size = new System.Drawing.Size(47, 17);
            this.lblChlCutL.TabIndex = 29;
            this.lblChlCutL.Text = "ms(50)";
            // 
            // lblTheOutputVoltageWaitL
            // 
            this.lblTheOutputVoltageWaitL.AutoSize = true;
            this.lblTheOutputVoltageWaitL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTheOutputVoltageWaitL.Location = new System.Drawing.Point(463, 28);
            this.lblTheOutputVoltageWaitL.Name = "lblTheOutputVoltageWaitL";
            this.lblTheOutputVoltageWaitL.Size = new System.Drawing.Size(54, 17);
            this.lblTheOutputVoltageWaitL.TabIndex = 26;
            this.lblTheOutputVoltageWaitL.Text = "ms(150)";
            // 
            // lblToolCutL
            // 
            this.lblToolCutL.AutoSize = true;
            this.lblToolCutL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblToolCutL.Location = new System.Drawing.Point(463, 27);
            this.lblToolCutL.Name = "lblToolCutL";
            this.lblToolCutL.Size = new System.Drawing.Size(47, 17);
            this.lblToolCutL.TabIndex = 17;
            this.lblToolCutL.Text = "ms(50)";
            // 
            // txtTheOutputVoltageWait
            // 
            this.txtTheOutputVoltageWait.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtTheOutputVoltageWait.bEnabledEffect = true;
            this.txtTheOutputVoltageWait.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtTheOutputVoltageWait.Location = new System.Drawing.Point(336, 20);
            this.txtTheOutputVoltageWait.Min = 1D;
            this.txtTheOutputVoltageWait.Name = "txtTheOutputVoltageWait";
            this.txtTheOutputVoltageWait.Size = new System.Drawing.Size(121, 23);
            this.txtTheOutputVoltageWait.TabIndex = 25;
            this.txtTheOutputVoltageWait.TextInputType = NWControl.NwLimitTextBox.InputType.Num;
            // 
            // lblTheOutputVoltageWait
            // 
            this.lblTheOutputVoltageWait.AutoEllipsis = true;
            this.lblTheOutputVoltageWait.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTheOutputVoltageWait.Location = new System.Drawing.Point(16, 22);
            this.lblTheOutputVoltageWait.Name = "lblTheOutputVoltageWait";
            this.lblTheOutputVoltageWait.Size = new System.Drawing.Size(265, 17);
            this.lblTheOutputVoltageWait.TabIndex = 24;
            this.lblTheOutputVoltageWait.Text = "输出电压等待[1,)";
            // 
            // cmbDVPrecision
            // 
            this.cmbDVPrecision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.cmbDVPrecision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDVPrecision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbDVPrecision.FormattingEnabled = true;
            this.cmbDVPrecision.Location = new System.Drawing.Point(336, 11);
            this.cmbDVPrecision.Name = "cmbDVPrecision";
            this.cmbDVPrecision.Size = new System.Drawing.Size(121, 20);
            this.cmbDVPrecision.TabIndex = 31;
            // 
            // lblDVPrecision
            // 
            this.lblDVPrecision.AutoEllipsis = true;
            this.lblDVPrecision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDVPrecision.Location = new System.Drawing.Point(17, 12);
            this.lblDVPrecision.Name = "lblDVPrecision";
            this.lblDVPrecision.Size = new System.Drawing.Size(265, 12);
            this.lblDVPrecision.TabIndex = 30;
            this.lblDVPrecision.Text = "万用表电压测量精度";
            // 
            // grpTheOutputVoltageWait
            // 
            this.grpTheOutputVoltageWait.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpTheOutputVoltageWait.Controls.Add(this.lblTheOutputVoltageWait);
            this.grpTheOutputVoltageWait.Controls.Add(this.txtTheOutputVoltageWait);
            this.grpTheOutputVoltageWait.Controls.Add(this.lblTheOutputVoltageWaitL);
            this.grpTheOutputVoltageWait.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTheOutputVoltageWait.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpTheOutputVoltageWait.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpTheOutputVoltageWait.Location = new System.Drawing.Point(10, 50);
            this.grpTheOutputVoltageWait.Name = "grpTheOutputVoltageWait";
            this.grpTheOutputVoltageWait.Size = new System.Drawing.Size(612, 47);
            this.grpTheOutputVoltageWait.TabIndex = 32;
            this.grpTheOutputVoltageWait.TabStop = false;
            this.grpTheOutputVoltageWait.Text = "输出电压";
            this.grpTheOutputVoltageWait.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpTheOutputVoltageWait.titlePosition = NWControl.eTitlePosition.Left;
            // 
            // grpTest
            // 
            this.grpTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpTest.Controls.Add(this.lblCranialCountL);
            this.grpTest.Controls.Add(this.lblCranialCount);
            this.grpTest.Controls.Add(this.txtCranialCount);
            this.grpTest.Controls.Add(this.lblTestOKIntervalL);
            this.grpTest.Controls.Add(this.lblTestOKCountL);
            this.grpTest.Controls.Add(this.lblTestWaitIntervalL);
            this.grpTest.Controls.Add(this.lblTestOKInterval);
            this.grpTest.Controls.Add(this.txtTestOKInterval);
            this.grpTest.Controls.Add(this.lblTestOKCount);
            this.grpTest.Controls.Add(this.txtTestOKCount);
            this.grpTest.Controls.Add(this.lblTestWaitInterval);
            this.grpTest.Controls.Add(this.txtTestWaitInterval);
            this.grpTest.Controls.Add(this.lblMaxTestCount);
            this.grpTest.Controls.Add(this.txtMaxTestCount);
            this.grpTest.Controls.Add(this.lblMaxTestCountL);
            this.grpTest.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTest.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpTest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpTest.Location = new System.Drawing.Point(10, 97);
            this.grpTest.Name = "grpTest";
            this.grpTest.Size = new System.Drawing.Size(612, 152);
            this.grpTest.TabIndex = 33;
            this.grpTest.TabStop = false;
            this.grpTest.Text = "测试";
            this.grpTest.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpTest.titlePosition = NWControl.eTitlePosition.Left;
            // 
            // lblCranialCountL
            // 
            this.lblCranialCountL.AutoSize = true;
            this.lblCranialCountL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCranialCountL.Location = new System.Drawing.Point(463, 133);
            this.lblCranialCountL.Name = "lblCranialCountL";
            this.lblCranialCountL.Size = new System.Drawing.Size(51, 17);
            this.lblCranialCountL.TabIndex = 38;
            this.lblCranialCountL.Text = "times(1)";
            // 
            // lblCranialCount
            // 
            this.lblCranialCount.AutoEllipsis = true;
            this.lblCranialCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCranialCount.Location = new System.Drawing.Point(17, 127);
            this.lblCranialCount.Name = "lblCranialCount";
            this.lblCranialCount.Size = new System.Drawing.Size(265, 17);
            this.lblCranialCount.TabIndex = 36;
            this.lblCranialCount.Text = "重测次数[0,)";
            // 
            // txtCranialCount
            // 
            this.txtCranialCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtCranialCount.bEnabledEffect = true;
            this.txtCranialCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtCranialCount.Location = new System.Drawing.Point(336, 125);
            this.txtCranialCount.Min = 0D;
            this.txtCranialCount.Name = "txtCranialCount";
            this.txtCranialCount.Size = new System.Drawing.Size(121, 23);
            this.txtCranialCount.TabIndex = 37;
            this.txtCranialCount.TextInputType = NWControl.NwLimitTextBox.InputType.Num;
            // 
            // lblTestOKIntervalL
            // 
            this.lblTestOKIntervalL.AutoSize = true;
            this.lblTestOKIntervalL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTestOKIntervalL.Location = new System.Drawing.Point(463, 107);
            this.lblTestOKIntervalL.Name = "lblTestOKIntervalL";
            this.lblTestOKIntervalL.Size = new System.Drawing.Size(54, 17);
            this.lblTestOKIntervalL.TabIndex = 35;
            this.lblTestOKIntervalL.Text = "ms(150)";
            // 
            // lblTestOKCountL
            // 
            this.lblTestOKCountL.AutoSize = true;
            this.lblTestOKCountL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTestOKCountL.Location = new System.Drawing.Point(463, 81);
            this.lblTestOKCountL.Name = "lblTestOKCountL";
            this.lblTestOKCountL.Size = new System.Drawing.Size(51, 17);
            this.lblTestOKCountL.TabIndex = 34;
            this.lblTestOKCountL.Text = "times(2)";
            // 
            // lblTestWaitIntervalL
            // 
            this.lblTestWaitIntervalL.AutoSize = true;
            this.lblTestWaitIntervalL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTestWaitIntervalL.Location = new System.Drawing.Point(463, 55);
            this.lblTestWaitIntervalL.Name = "lblTestWaitIntervalL";
            this.lblTestWaitIntervalL.Size = new System.Drawing.Size(47, 17);
            this.lblTestWaitIntervalL.TabIndex = 33;
            this.lblTestWaitIntervalL.Text = "ms(50)";
            // 
            // lblTestOKInterval
            // 
            this.lblTestOKInterval.AutoEllipsis = true;
            this.lblTestOKInterval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTestOKInterval.Location = new System.Drawing.Point(17, 101);
            this.lblTestOKInterval.Name = "lblTestOKInterval";
            this.lblTestOKInterval.Size = new System.Drawing.Size(265, 17);
            this.lblTestOKInterval.TabIndex = 31;
            this.lblTestOKInterval.Text = "测试ok间隔[1,)";
            // 
            // txtTestOKInterval
            // 
            this.txtTestOKInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtTestOKInterval.bEnabledEffect = true;
            this.txtTestOKInterval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtTestOKInterval.Location = new System.Drawing.Point(336, 99);
            this.txtTestOKInterval.Min = 1D;
            this.txtTestOKInterval.Name = "txtTestOKInterval";
            this.txtTestOKInterval.Size = new System.Drawing.Size(121, 23);
            this.txtTestOKInterval.TabIndex = 32;
            this.txtTestOKInterval.TextInputType = NWControl.NwLimitTextBox.InputType.Num;
            // 
            // lblTestOKCount
            // 
            this.lblTestOKCount.AutoEllipsis = true;
            this.lblTestOKCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTestOKCount.Location = new System.Drawing.Point(17, 75);
            this.lblTestOKCount.Name = "lblTestOKCount";
            this.lblTestOKCount.Size = new System.Drawing.Size(313, 17);
            this.lblTestOKCount.TabIndex = 29;
            this.lblTestOKCount.Text = "连续测试ok次数[1,)";
            // 
            // txtTestOKCount
            // 
            this.txtTestOKCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtTestOKCount.bEnabledEffect = true;
            this.txtTestOKCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtTestOKCount.Location = new System.Drawing.Point(336, 73);
            this.txtTestOKCount.Min = 1D;
            this.txtTestOKCount.Name = "txtTestOKCount";
            this.txtTestOKCount.Size = new System.Drawing.Size(121, 23);
            this.txtTestOKCount.TabIndex = 30;
            this.txtTestOKCount.TextInputType = NWControl.NwLimitTextBox.InputType.Num;
            // 
            // lblTestWaitInterval
            // 
            this.lblTestWaitInterval.AutoEllipsis = true;
            this.lblTestWaitInterval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTestWaitInterval.Location = new System.Drawing.Point(17, 49);
            this.lblTestWaitInterval.Name = "lblTestWaitInterval";
            this.lblTestWaitInterval.Size = new System.Drawing.Size(265, 17);
            this.lblTestWaitInterval.TabIndex = 27;
            this.lblTestWaitInterval.Text = "测试等待间隔[1,)";
            // 
            // txtTestWaitInterval
            // 
            this.txtTestWaitInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtTestWaitInterval.bEnabledEffect = true;
            this.txtTestWaitInterval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtTestWaitInterval.Location = new System.Drawing.Point(336, 47);
            this.txtTestWaitInterval.Min = 1D;
            this.txtTestWaitInterval.Name = "txtTestWaitInterval";
            this.txtTestWaitInterval.Size = new System.Drawing.Size(121, 23);
            this.txtTestWaitInterval.TabIndex = 28;
            this.txtTestWaitInterval.TextInputType = NWControl.NwLimitTextBox.InputType.Num;
            // 
            // lblMaxTestCount
            // 
            this.lblMaxTestCount.AutoEllipsis = true;
            this.lblMaxTestCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblMaxTestCount.Location = new System.Drawing.Point(17, 23);
            this.lblMaxTestCount.Name = "lblMaxTestCount";
            this.lblMaxTestCount.Size = new System.Drawing.Size(265, 17);
            this.lblMaxTestCount.TabIndex = 24;
            this.lblMaxTestCount.Text = "最大测试次数[1,)";
            // 
            // txtMaxTestCount
            // 
            this.txtMaxTestCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtMaxTestCount.bEnabledEffect = true;
            this.txtMaxTestCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtMaxTestCount.Location = new System.Drawing.Point(336, 21);
            this.txtMaxTestCount.Min = 1D;
            this.txtMaxTestCount.Name = "txtMaxTestCount";
            this.txtMaxTestCount.Size = new System.Drawing.Size(121, 23);
            this.txtMaxTestCount.TabIndex = 25;
            this.txtMaxTestCount.TextInputType = NWControl.NwLimitTextBox.InputType.Num;
            // 
            // lblMaxTestCountL
            // 
            this.lblMaxTestCountL.AutoSize = true;
            this.lblMaxTestCountL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblMaxTestCountL.Location = new System.Drawing.Point(463, 29);
            this.lblMaxTestCountL.Name = "lblMaxTestCountL";
            this.lblMaxTestCountL.Size = new System.Drawing.Size(58, 17);
            this.lblMaxTestCountL.TabIndex = 26;
            this.lblMaxTestCountL.Text = "times(40)";
            // 
            // grpCut
            // 
            this.grpCut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpCut.Controls.Add(this.lblChlCut);
            this.grpCut.Controls.Add(this.txtChlCut);
            this.grpCut.Controls.Add(this.lblToolCut);
            this.grpCut.Controls.Add(this.txtToolCut);
            this.grpCut.Controls.Add(this.lblToolCutL);
            this.grpCut.Controls.Add(this.lblChlCutL);
            this.grpCut.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpCut.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpCut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpCut.Location = new System.Drawing.Point(10, 249);
            this.grpCut.Name = "grpCut";
            this.grpCut.Size = new System.Drawing.Size(612, 69);
            this.grpCut.TabIndex = 34;
            this.grpCut.TabStop = false;
            this.grpCut.Text = "切换";
            this.grpCut.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpCut.titlePosition = NWControl.eTitlePosition.Left;
            // 
            // lblChlCut
            // 
            this.lblChlCut.AutoEllipsis = true;
            this.lblChlCut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblChlCut.Location = new System.Drawing.Point(16, 45);
            this.lblChlCut.Name = "lblChlCut";
            this.lblChlCut.Size = new System.Drawing.Size(265, 17);
            this.lblChlCut.TabIndex = 27;
            this.lblChlCut.Text = "通道切换[1,)";
            // 
            // txtChlCut
            // 
            this.txtChlCut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtChlCut.bEnabledEffect = true;
            this.txtChlCut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtChlCut.Location = new System.Drawing.Point(336, 45);
            this.txtChlCut.Min = 1D;
            this.txtChlCut.Name = "txtChlCut";
            this.txtChlCut.Size = new System.Drawing.Size(121, 23);
            this.txtChlCut.TabIndex = 28;
            this.txtChlCut.TextInputType = NWControl.NwLimitTextBox.InputType.Num;
            // 
            // lblToolCut
            // 
            this.lblToolCut.AutoEllipsis = true;
            this.lblToolCut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblToolCut.Location = new System.Drawing.Point(16, 21);
            this.lblToolCut.Name = "lblToolCut";
            this.lblToolCut.Size = new System.Drawing.Size(265, 17);
            this.lblToolCut.TabIndex = 24;
            this.lblToolCut.Text = "工装切换[1,)";
            // 
            // txtToolCut
            // 
            this.txtToolCut.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtToolCut.bEnabledEffect = true;
            this.txtToolCut.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtToolCut.Location = new System.Drawing.Point(336, 20);
            this.txtToolCut.Min = 1D;
            this.txtToolCut.Name = "txtToolCut";
            this.txtToolCut.Size = new System.Drawing.Size(121, 23);
            this.txtToolCut.TabIndex = 25;
            this.txtToolCut.TextInputType = NWControl.NwLimitTextBox.InputType.Num;
            // 
            // grpRepeatability
            // 
            this.grpRepeatability.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpRepeatability.Controls.Add(this.lblRepeatabilityIntervalL);
            this.grpRepeatability.Controls.Add(this.lblRepeatabilityInterval);
            this.grpRepeatability.Controls.Add(this.txtRepeatabilityInterval);
            this.grpRepeatability.Controls.Add(this.lblRepeatabilityCount);
            this.grpRepeatability.Controls.Add(this.txtRepeatabilityCount);
            this.grpRepeatability.Controls.Add(this.lblRepeatabilityCountL);
            this.grpRepeatability.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpRepeatability.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpRepeatability.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpRepeatability.Location = new System.Drawing.Point(10, 318);
            this.grpRepeatability.Name = "grpRepeatability";
            this.grpRepeatability.Size = new System.Drawing.Size(612, 69);
            this.grpRepeatability.TabIndex = 35;
            this.grpRepeatability.TabStop = false;
            this.grpRepeatability.Text = "重复性";
            this.grpRepeatability.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpRepeatability.titlePosition = NWControl.eTitlePosition.Left;
            // 
            // lblRepeatabilityIntervalL
            // 
            this.lblRepeatabilityIntervalL.AutoSize = true;
            this.lblRepeatabilityIntervalL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblRepeatabilityIntervalL.Location = new System.Drawing.Point(463, 52);
            this.lblRepeatabilityIntervalL.Name = "lblRepeatabilityIntervalL";
            this.lblRepeatabilityIntervalL.Size = new System.Drawing.Size(54, 17);
            this.lblRepeatabilityIntervalL.TabIndex = 33;
            this.lblRepeatabilityIntervalL.Text = "ms(200)";
            // 
            // lblRepeatabilityInterval
            // 
            this.lblRepeatabilityInterval.AutoEllipsis = true;
            this.lblRepeatabilityInterval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblRepeatabilityInterval.Location = new System.Drawing.Point(16, 46);
            this.lblRepeatabilityInterval.Name = "lblRepeatabilityInterval";
            this.lblRepeatabilityInterval.Size = new System.Drawing.Size(265, 17);
            this.lblRepeatabilityInterval.TabIndex = 27;
            this.lblRepeatabilityInterval.Text = "测试间隔[1,)";
            // 
            // txtRepeatabilityInterval
            // 
            this.txtRepeatabilityInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtRepeatabilityInterval.bEnabledEffect = true;
            this.txtRepeatabilityInterval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtRepeatabilityInterval.Location = new System.Drawing.Point(336, 45);
            this.txtRepeatabilityInterval.Min = 1D;
            this.txtRepeatabilityInterval.Name = "txtRepeatabilityInterval";
            this.txtRepeatabilityInterval.Size = new System.Drawing.Size(121, 23);
            this.txtRepeatabilityInterval.TabIndex = 28;
            this.txtRepeatabilityInterval.TextInputType = NWControl.NwLimitTextBox.InputType.Num;
            // 
            // lblRepeatabilityCount
            // 
            this.lblRepeatabilityCount.AutoEllipsis = true;
            this.lblRepeatabilityCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblRepeatabilityCount.Location = new System.Drawing.Point(16, 20);
            this.lblRepeatabilityCount.Name = "lblRepeatabilityCount";
            this.lblRepeatabilityCount.Size = new System.Drawing.Size(265, 17);
            this.lblRepeatabilityCount.TabIndex = 24;
            this.lblRepeatabilityCount.Text = "测试次数[1,)";
            // 
            // txtRepeatabilityCount
            // 
            this.txtRepeatabilityCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtRepeatabilityCount.bEnabledEffect = true;
            this.txtRepeatabilityCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtRepeatabilityCount.Location = new System.Drawing.Point(336, 19);
            this.txtRepeatabilityCount.Min = 1D;
            this.txtRepeatabilityCount.Name = "txtRepeatabilityCount";
            this.txtRepeatabilityCount.Size = new System.Drawing.Size(121, 23);
            this.txtRepeatabilityCount.TabIndex = 25;
            this.txtRepeatabilityCount.TextInputType = NWControl.NwLimitTextBox.InputType.Num;
            // 
            // lblRepeatabilityCountL
            // 
            this.lblRepeatabilityCountL.AutoSize = true;
            this.lblRepeatabilityCountL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblRepeatabilityCountL.Location = new System.Drawing.Point(463, 26);
            this.lblRepeatabilityCountL.Name = "lblRepeatabilityCountL";
            this.lblRepeatabilityCountL.Size = new System.Drawing.Size(51, 17);
            this.lblRepeatabilityCountL.TabIndex = 26;
            this.lblRepeatabilityCountL.Text = "times(5)";
            // 
            // grpStability
            // 
            this.grpStability.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpStability.Controls.Add(this.lblStabilityIntervalL);
            this.grpStability.Controls.Add(this.lblStabilityInterval);
            this.grpStability.Controls.Add(this.txtStabilityInterval);
            this.grpStability.Controls.Add(this.lblStabilityCount);
            this.grpStability.Controls.Add(this.txtStabilityCount);
            this.grpStability.Controls.Add(this.lblStabilityCountL);
            this.grpStability.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpStability.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpStability.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpStability.Location = new System.Drawing.Point(10, 387);
            this.grpStability.Name = "grpStability";
            this.grpStability.Size = new System.Drawing.Size(612, 69);
            this.grpStability.TabIndex = 36;
            this.grpStability.TabStop = false;
            this.grpStability.Text = "稳定性";
            this.grpStability.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpStability.titlePosition = NWControl.eTitlePosition.Left;
            // 
            // lblStabilityIntervalL
            // 
            this.lblStabilityIntervalL.AutoSize = true;
            this.lblStabilityIntervalL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblStabilityIntervalL.Location = new System.Drawing.Point(463, 53);
            this.lblStabilityIntervalL.Name = "lblStabilityIntervalL";
            this.lblStabilityIntervalL.Size = new System.Drawing.Size(54, 17);
            this.lblStabilityIntervalL.TabIndex = 33;
            this.lblStabilityIntervalL.Text = "ms(200)";
            // 
            // lblStabilityInterval
            // 
            this.lblStabilityInterval.AutoEllipsis = true;
            this.lblStabilityInterval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblStabilityInterval.Location = new System.Drawing.Point(16, 47);
            this.lblStabilityInterval.Name = "lblStabilityInterval";
            this.lblStabilityInterval.Size = new System.Drawing.Size(265, 17);
            this.lblStabilityInterval.TabIndex = 27;
            this.lblStabilityInterval.Text = "测试间隔[1,)";
            // 
            // txtStabilityInterval
            // 
            this.txtStabilityInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtStabilityInterval.bEnabledEffect = true;
            this.txtStabilityInterval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtStabilityInterval.Location = new System.Drawing.Point(336, 46);
            this.txtStabilityInterval.Min = 1D;
            this.txtStabilityInterval.Name = "txtStabilityInterval";
            this.txtStabilityInterval.Size = new System.Drawing.Size(121, 23);
            this.txtStabilityInterval.TabIndex = 28;
            this.txtStabilityInterval.TextInputType = NWControl.NwLimitTextBox.InputType.Num;
            // 
            // lblStabilityCount
            // 
            this.lblStabilityCount.AutoEllipsis = true;
            this.lblStabilityCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblStabilityCount.Location = new System.Drawing.Point(16, 22);
            this.lblStabilityCount.Name = "lblStabilityCount";
            this.lblStabilityCount.Size = new System.Drawing.Size(265, 17);
            this.lblStabilityCount.TabIndex = 24;
            this.lblStabilityCount.Text = "测试次数[1,)";
            // 
            // txtStabilityCount
            // 
            this.txtStabilityCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtStabilityCount.bEnabledEffect = true;
            this.txtStabilityCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtStabilityCount.Location = new System.Drawing.Point(336, 21);
            this.txtStabilityCount.Min = 1D;
            this.txtStabilityCount.Name = "txtStabilityCount";
            this.txtStabilityCount.Size = new System.Drawing.Size(121, 23);
            this.txtStabilityCount.TabIndex = 25;
            this.txtStabilityCount.TextInputType = NWControl.NwLimitTextBox.InputType.Num;
            // 
            // lblStabilityCountL
            // 
            this.lblStabilityCountL.AutoSize = true;
            this.lblStabilityCountL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblStabilityCountL.Location = new System.Drawing.Point(463, 28);
            this.lblStabilityCountL.Name = "lblStabilityCountL";
            this.lblStabilityCountL.Size = new System.Drawing.Size(58, 17);
            this.lblStabilityCountL.TabIndex = 26;
            this.lblStabilityCountL.Text = "times(20)";
            // 
            // grpPressureTest
            // 
            this.grpPressureTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpPressureTest.Controls.Add(this.lblPressureTestCount);
            this.grpPressureTest.Controls.Add(this.txtPressureTestCount);
            this.grpPressureTest.Controls.Add(this.lblPressureTestCountL);
            this.grpPressureTest.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpPressureTest.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpPressureTest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpPressureTest.Location = new System.Drawing.Point(10, 456);
            this.grpPressureTest.Name = "grpPressureTest";
            this.grpPressureTest.Size = new System.Drawing.Size(612, 49);
            this.grpPressureTest.TabIndex = 37;
            this.grpPressureTest.TabStop = false;
            this.grpPressureTest.Text = "压力测试";
            this.grpPressureTest.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpPressureTest.titlePosition = NWControl.eTitlePosition.Left;
            // 
            // lblPressureTestCount
            // 
            this.lblPressureTestCount.AutoEllipsis = true;
            this.lblPressureTestCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblPressureTestCount.Location = new System.Drawing.Point(16, 24);
            this.lblPressureTestCount.Name = "lblPressureTestCount";
            this.lblPressureTestCount.Size = new System.Drawing.Size(265, 17);
            this.lblPressureTestCount.TabIndex = 24;
            this.lblPressureTestCount.Text = "测试次数[1,)";
            // 
            // txtPressureTestCount
            // 
            this.txtPressureTestCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtPressureTestCount.bEnabledEffect = true;
            this.txtPressureTestCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtPressureTestCount.Location = new System.Drawing.Point(336, 23);
            this.txtPressureTestCount.Min = 1D;
            this.txtPressureTestCount.Name = "txtPressureTestCount";
            this.txtPressureTestCount.Size = new System.Drawing.Size(121, 23);
            this.txtPressureTestCount.TabIndex = 25;
            this.txtPressureTestCount.TextInputType = NWControl.NwLimitTextBox.InputType.Num;
            // 
            // lblPressureTestCountL
            // 
            this.lblPressureTestCountL.AutoSize = true;
            this.lblPressureTestCountL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblPressureTestCountL.Location = new System.Drawing.Point(463, 30);
            this.lblPressureTestCountL.Name = "lblPressureTestCountL";
            this.lblPressureTestCountL.Size = new System.Drawing.Size(51, 17);
            this.lblPressureTestCountL.TabIndex = 26;
            this.lblPressureTestCountL.Text = "times(1)";
            // 
            // pnlDVPrecision
            // 
            this.pnlDVPrecision.Controls.Add(this.lblDVPrecision);
            this.pnlDVPrecision.Controls.Add(this.cmbDVPrecision);
            this.pnlDVPrecision.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDVPrecision.Location = new System.Drawing.Point(10, 10);
            this.pnlDVPrecision.Name = "pnlDVPrecision";
            this.pnlDVPrecision.Size = new System.Drawing.Size(612, 40);
            this.pnlDVPrecision.TabIndex = 38;
            // 
            // toolWaitSetPageWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(632, 581);
            this.Controls.Add(this.grpPressureTest);
            this.Controls.Add(this.grpStability);
            this.Controls.Add(this.grpRepeatability);
            this.Controls.Add(this.grpCut);
            this.Controls.Add(this.grpTest);
            this.Controls.Add(this.grpTheOutputVoltageWait);
            this.Controls.Add(this.pnlDVPrecision);
            this.Name = "toolWaitSetPageWnd";
            this.Text = "toolSetWnd";
            this.Controls.SetChildIndex(this.pnlDVPrecision, 0);
            this.Controls.SetChildIndex(this.grpTheOutputVoltageWait, 0);
            this.Controls.SetChildIndex(this.grpTest, 0);
            this.Controls.SetChildIndex(this.grpCut, 0);
            this.Controls.SetChildIndex(this.grpRepeatability, 0);
            this.Controls.SetChildIndex(this.grpStability, 0);
            this.Controls.SetChildIndex(this.grpPressureTest, 0);
            this.grpTheOutputVoltageWait.ResumeLayout(false);
            this.grpTheOutputVoltageWait.PerformLayout();
            this.grpTest.ResumeLayout(false);
            this.grpTest.PerformLayout();
            this.grpCut.ResumeLayout(false);
            this.grpCut.PerformLayout();
            this.grpRepeatability.ResumeLayout(false);
            this.grpRepeatability.PerformLayout();
            this.grpStability.ResumeLayout(false);
            this.grpStability.PerformLayout();
            this.grpPressureTest.ResumeLayout(false);
            this.grpPressureTest.PerformLayout();
            this.pnlDVPrecision.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
