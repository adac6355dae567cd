using NWControl;

namespace TorvaNex.TaskPage
{
    partial class CExportModelConfigWnd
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblCaliReportNo = new NWControl.NwLabel();
            this.lblModelType = new NWControl.NwLabel();
            this.lblDeviceNo = new NWControl.NwLabel();
            this.txtReportNo = new NWControl.NwLimitTextBox();
            this.txtPosition = new NWControl.NwLimitTextBox();
            this.txtEquipmentNo = new NWControl.NwLimitTextBox();
            this.txtModelType = new NWControl.NwLimitTextBox();
            this.btnOK = new NWControl.NwButton();
            this.btnCancel = new NWControl.NwButton();
            this.lblDevPosition = new NWControl.NwLabel();
            this.dataGridViewDevCertNo = new NWControl.NwDataGridView();
            this.lblCaliDate = new NWControl.NwLabel();
            this.txtCaliPerson = new NWControl.NwLimitTextBox();
            this.lblCaliPerson = new NWControl.NwLabel();
            this.txtCheckPerson = new NWControl.NwLimitTextBox();
            this.lblCheckPerson = new NWControl.NwLabel();
            this.txtCurrStandards = new NWControl.NwLimitTextBox();
            this.lblCurrStandards = new NWControl.NwLabel();
            this.txtCurrRange = new NWControl.NwLimitTextBox();
            this.lblchgdchgdevRange = new NWControl.NwLabel();
            this.lblCaliValidityPeriodLength = new NWControl.NwLabel();
            this.dateTimePickerCalibrationDate = new NWControl.NwDateTimePicker();
            this.dateTimePickerExpiryDate = new NWControl.NwDateTimePicker();
            this.cmbCurrPrecision = new NWControl.NwComboBox();
            this.lblCurrPrecision = new NWControl.NwLabel();
            this.lblVoltPrecision = new NWControl.NwLabel();
            this.cmbVoltPrecision = new NWControl.NwComboBox();
            this.txtVoltMPEV = new NWControl.NwLimitTextBox();
            this.lblchgdchgdevVoltMPEV = new NWControl.NwLabel();
            this.txtCurrMPEV = new NWControl.NwLimitTextBox();
            this.lblchgdchgdevCurrMPEV = new NWControl.NwLabel();
            this.colInstrumentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSerialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCertificateNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExpiryDate = new DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDevCertNo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(638, 34);
            // 
            // lblCaliReportNo
            // 
            this.lblCaliReportNo.AutoSize = true;
            this.lblCaliReportNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCaliReportNo.Location = new System.Drawing.Point(24, 50);
            this.lblCaliReportNo.Name = "lblCaliReportNo";
            this.lblCaliReportNo.Size = new System.Drawing.Size(53, 12);
            this.lblCaliReportNo.TabIndex = 1;
            this.lblCaliReportNo.Text = "报告编号";
            // 
            // lblModelType
            // 
            this.lblModelType.AutoSize = true;
            this.lblModelType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblModelType.Location = new System.Drawing.Point(24, 115);
            this.lblModelType.Name = "lblModelType";
            this.lblModelType.Size = new System.Drawing.Size(53, 12);
            this.lblModelType.TabIndex = 2;
            this.lblModelType.Text = "规格型号";
            // 
            // lblDeviceNo
            // 
            this.lblDeviceNo.AutoSize = true;
            this.lblDeviceNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDeviceNo.Location = new System.Drawing.Point(24, 81);
            this.lblDeviceNo.Name = "lblDeviceNo";
            this.lblDeviceNo.Size = new System.Drawing.Size(53, 12);
            this.lblDeviceNo.TabIndex = 4;
            this.lblDeviceNo.Text = "设备编号";
            // 
            // txtReportNo
            // 
            this.txtReportNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtReportNo.bEnabledEffect = true;
            this.txtReportNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtReportNo.Location = new System.Drawing.Point(165, 47);
            this.txtReportNo.Name = "txtReportNo";
            this.txtReportNo.Size = new System.Drawing.Size(126, 21);
            this.txtReportNo.TabIndex = 1;
            // 
            // txtPosition
            // 
            this.txtPosition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtPosition.bEnabledEffect = true;
            this.txtPosition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtPosition.Location = new System.Drawing.Point(165, 146);
            this.txtPosition.Name = "txtPosition";
            this.txtPosition.Size = new System.Drawing.Size(126, 21);
            this.txtPosition.TabIndex = 3;
            // 
            // txtEquipmentNo
            // 
            this.txtEquipmentNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtEquipmentNo.bEnabledEffect = true;
            this.txtEquipmentNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtEquipmentNo.Location = new System.Drawing.Point(165, 79);
            this.txtEquipmentNo.Name = "txtEquipmentNo";
            this.txtEquipmentNo.Size = new System.Drawing.Size(126, 21);
            this.txtEquipmentNo.TabIndex = 2;
            // 
            // txtModelType
            // 
            this.txtModelType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtModelType.bEnabledEffect = true;
            this.txtModelType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtModelType.Location = new System.Drawing.Point(165, 112);
            this.txtModelType.Name = "txtModelType";
            this.txtModelType.Size = new System.Drawing.Size(126, 21);
            this.txtModelType.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.btnOK.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnOK.Location = new System.Drawing.Point(130, 387);
            this.btnOK.Name = "btnOK";
            this.btnOK.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnCancel.Location = new System.Drawing.Point(451, 385);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblDevPosition
            // 
            this.lblDevPosition.AutoSize = true;
            this.lblDevPosition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDevPosition.Location = new System.Drawing.Point(24, 149);
            this.lblDevPosition.Name = "lblDevPosition";
            this.lblDevPosition.Size = new System.Drawing.Size(53, 12);
            this.lblDevPosition.TabIndex = 3;
            this.lblDevPosition.Text = "设备位置";
            // 
            // dataGridViewDevCertNo
            // 
            this.dataGridViewDevCertNo.AllowUserToAddRows = false;
            this.dataGridViewDevCertNo.AllowUserToDeleteRows = false;
            this.dataGridViewDevCertNo.AllowUserToResizeRows = false;
            this.dataGridViewDevCertNo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewDevCertNo.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.dataGridViewDevCertNo.bNeedDisableGray = false;
            this.dataGridViewDevCertNo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDevCertNo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewDevCertNo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDevCertNo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInstrumentName,
            this.colSerialNo,
            this.colCertificateNo,
            this.colExpiryDate});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDevCertNo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewDevCertNo.EnableHeadersVisualStyles = false;
            this.dataGridViewDevCertNo.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.dataGridViewDevCertNo.Location = new System.Drawing.Point(26, 179);
            this.dataGridViewDevCertNo.Name = "dataGridViewDevCertNo";
            this.dataGridViewDevCertNo.RowHeadersVisible = false;
            this.dataGridViewDevCertNo.RowTemplate.Height = 23;
            this.dataGridViewDevCertNo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDevCertNo.Size = new System.Drawing.Size(598, 93);
            this.dataGridViewDevCertNo.TabIndex = 12;
            // 
            // lblCaliDate
            // 
            this.lblCaliDate.AutoSize = true;
            this.lblCaliDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCaliDate.Location = new System.Drawing.Point(320, 50);
            this.lblCaliDate.Name = "lblCaliDate";
            this.lblCaliDate.Size = new System.Drawing.Size(53, 12);
            this.lblCaliDate.TabIndex = 16;
            this.lblCaliDate.Text = "校准日期";
            // 
            // txtCaliPerson
            // 
            this.txtCaliPerson.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtCaliPerson.bEnabledEffect = true;
            this.txtCaliPerson.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtCaliPerson.Location = new System.Drawing.Point(498, 112);
            this.txtCaliPerson.Name = "txtCaliPerson";
            this.txtCaliPerson.Size = new System.Drawing.Size(126, 21);
            this.txtCaliPerson.TabIndex = 17;
            // 
            // lblCaliPerson
            // 
            this.lblCaliPerson.AutoSize = true;
            this.lblCaliPerson.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCaliPerson.Location = new System.Drawing.Point(320, 115);
            this.lblCaliPerson.Name = "lblCaliPerson";
            this.lblCaliPerson.Size = new System.Drawing.Size(53, 12);
            this.lblCaliPerson.TabIndex = 18;
            this.lblCaliPerson.Text = "校准人员";
            // 
            // txtCheckPerson
            // 
            this.txtCheckPerson.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtCheckPerson.bEnabledEffect = true;
            this.txtCheckPerson.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtCheckPerson.Location = new System.Drawing.Point(498, 146);
            this.txtCheckPerson.Name = "txtCheckPerson";
            this.txtCheckPerson.Size = new System.Drawing.Size(126, 21);
            this.txtCheckPerson.TabIndex = 22;
            // 
            // lblCheckPerson
            // 
            this.lblCheckPerson.AutoSize = true;
            this.lblCheckPerson.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCheckPerson.Location = new System.Drawing.Point(320, 149);
            this.lblCheckPerson.Name = "lblCheckPerson";
            this.lblCheckPerson.Size = new System.Drawing.Size(53, 12);
            this.lblCheckPerson.TabIndex = 19;
            this.lblCheckPerson.Text = "审核人员";
            // 
            // txtCurrStandards
            // 
            this.txtCurrStandards.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtCurrStandards.bEnabledEffect = true;
            this.txtCurrStandards.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtCurrStandards.Location = new System.Drawing.Point(235, 347);
            this.txtCurrStandards.Name = "txtCurrStandards";
            this.txtCurrStandards.Size = new System.Drawing.Size(56, 21);
            this.txtCurrStandards.TabIndex = 29;
            this.txtCurrStandards.TextInputType = NWControl.NwLimitTextBox.InputType.Double;
            // 
            // lblCurrStandards
            // 
            this.lblCurrStandards.AutoSize = true;
            this.lblCurrStandards.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCurrStandards.Location = new System.Drawing.Point(24, 350);
            this.lblCurrStandards.Name = "lblCurrStandards";
            this.lblCurrStandards.Size = new System.Drawing.Size(83, 12);
            this.lblCurrStandards.TabIndex = 26;
            this.lblCurrStandards.Text = "电流规格值(A)";
            // 
            // txtCurrRange
            // 
            this.txtCurrRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtCurrRange.bEnabledEffect = true;
            this.txtCurrRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtCurrRange.Location = new System.Drawing.Point(568, 347);
            this.txtCurrRange.Name = "txtCurrRange";
            this.txtCurrRange.Size = new System.Drawing.Size(56, 21);
            this.txtCurrRange.TabIndex = 37;
            this.txtCurrRange.TextInputType = NWControl.NwLimitTextBox.InputType.Double;
            // 
            // lblchgdchgdevRange
            // 
            this.lblchgdchgdevRange.AutoSize = true;
            this.lblchgdchgdevRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblchgdchgdevRange.Location = new System.Drawing.Point(320, 350);
            this.lblchgdchgdevRange.Name = "lblchgdchgdevRange";
            this.lblchgdchgdevRange.Size = new System.Drawing.Size(119, 12);
            this.lblchgdchgdevRange.TabIndex = 34;
            this.lblchgdchgdevRange.Text = "充放电机电流量程(A)";
            // 
            // lblCaliValidityPeriodLength
            // 
            this.lblCaliValidityPeriodLength.AutoSize = true;
            this.lblCaliValidityPeriodLength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCaliValidityPeriodLength.Location = new System.Drawing.Point(320, 82);
            this.lblCaliValidityPeriodLength.Name = "lblCaliValidityPeriodLength";
            this.lblCaliValidityPeriodLength.Size = new System.Drawing.Size(53, 12);
            this.lblCaliValidityPeriodLength.TabIndex = 40;
            this.lblCaliValidityPeriodLength.Text = "有效期至";
            // 
            // dateTimePickerCalibrationDate
            // 
            this.dateTimePickerCalibrationDate.CustomFormat = "";
            this.dateTimePickerCalibrationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerCalibrationDate.Location = new System.Drawing.Point(498, 47);
            this.dateTimePickerCalibrationDate.Name = "dateTimePickerCalibrationDate";
            this.dateTimePickerCalibrationDate.Size = new System.Drawing.Size(126, 21);
            this.dateTimePickerCalibrationDate.TabIndex = 42;
            this.dateTimePickerCalibrationDate.ValueChanged += new System.EventHandler(this.dateTimePickerCalibrationDate_ValueChanged);
            // 
            // dateTimePickerExpiryDate
            // 
            this.dateTimePickerExpiryDate.CustomFormat = "";
            this.dateTimePickerExpiryDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerExpiryDate.Location = new System.Drawing.Point(498, 79);
            this.dateTimePickerExpiryDate.Name = "dateTimePickerExpiryDate";
            this.dateTimePickerExpiryDate.Size = new System.Drawing.Size(126, 21);
            this.dateTimePickerExpiryDate.TabIndex = 43;
            // 
            // cmbCurrPrecision
            // 
            this.cmbCurrPrecision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.cmbCurrPrecision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbCurrPrecision.FormattingEnabled = true;
            this.cmbCurrPrecision.Location = new System.Drawing.Point(200, 314);
            this.cmbCurrPrecision.Name = "cmbCurrPrecision";
            this.cmbCurrPrecision.Size = new System.Drawing.Size(91, 20);
            this.cmbCurrPrecision.TabIndex = 62;
            // 
            // lblCurrPrecision
            // 
            this.lblCurrPrecision.AutoSize = true;
            this.lblCurrPrecision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCurrPrecision.Location = new System.Drawing.Point(24, 317);
            this.lblCurrPrecision.Name = "lblCurrPrecision";
            this.lblCurrPrecision.Size = new System.Drawing.Size(83, 12);
            this.lblCurrPrecision.TabIndex = 63;
            this.lblCurrPrecision.Text = "电流精度值(%)";
            // 
            // lblVoltPrecision
            // 
            this.lblVoltPrecision.AutoSize = true;
            this.lblVoltPrecision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblVoltPrecision.Location = new System.Drawing.Point(24, 287);
            this.lblVoltPrecision.Name = "lblVoltPrecision";
            this.lblVoltPrecision.Size = new System.Drawing.Size(83, 12);
            this.lblVoltPrecision.TabIndex = 65;
            this.lblVoltPrecision.Text = "电压精度值(%)";
            // 
            // cmbVoltPrecision
            // 
            this.cmbVoltPrecision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.cmbVoltPrecision.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbVoltPrecision.FormattingEnabled = true;
            this.cmbVoltPrecision.Location = new System.Drawing.Point(200, 284);
            this.cmbVoltPrecision.Name = "cmbVoltPrecision";
            this.cmbVoltPrecision.Size = new System.Drawing.Size(91, 20);
            this.cmbVoltPrecision.TabIndex = 64;
            // 
            // txtVoltMPEV
            // 
            this.txtVoltMPEV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtVoltMPEV.bEnabledEffect = true;
            this.txtVoltMPEV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtVoltMPEV.Location = new System.Drawing.Point(568, 314);
            this.txtVoltMPEV.Name = "txtVoltMPEV";
            this.txtVoltMPEV.Size = new System.Drawing.Size(56, 21);
            this.txtVoltMPEV.TabIndex = 67;
            this.txtVoltMPEV.TextInputType = NWControl.NwLimitTextBox.InputType.Double;
            // 
            // lblchgdchgdevVoltMPEV
            // 
            this.lblchgdchgdevVoltMPEV.AutoSize = true;
            this.lblchgdchgdevVoltMPEV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblchgdchgdevVoltMPEV.Location = new System.Drawing.Point(320, 317);
            this.lblchgdchgdevVoltMPEV.Name = "lblchgdchgdevVoltMPEV";
            this.lblchgdchgdevVoltMPEV.Size = new System.Drawing.Size(155, 12);
            this.lblchgdchgdevVoltMPEV.TabIndex = 66;
            this.lblchgdchgdevVoltMPEV.Text = "充放电机电压分辨力MPEV(V)";
            // 
            // txtCurrMPEV
            // 
            this.txtCurrMPEV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtCurrMPEV.bEnabledEffect = true;
            this.txtCurrMPEV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtCurrMPEV.Location = new System.Drawing.Point(568, 284);
            this.txtCurrMPEV.Name = "txtCurrMPEV";
            this.txtCurrMPEV.Size = new System.Drawing.Size(56, 21);
            this.txtCurrMPEV.TabIndex = 69;
            this.txtCurrMPEV.TextInputType = NWControl.NwLimitTextBox.InputType.Double;
            // 
            // lblchgdchgdevCurrMPEV
            // 
            this.lblchgdchgdevCurrMPEV.AutoSize = true;
            this.lblchgdchgdevCurrMPEV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblchgdchgdevCurrMPEV.Location = new System.Drawing.Point(320, 287);
            this.lblchgdchgdevCurrMPEV.Name = "lblchgdchgdevCurrMPEV";
            this.lblchgdchgdevCurrMPEV.Size = new System.Drawing.Size(155, 12);
            this.lblchgdchgdevCurrMPEV.TabIndex = 68;
            this.lblchgdchgdevCurrMPEV.Text = "充放电机电流分辨力MPEV(A)";
            // 
            // colInstrumentName
            // 
            this.colInstrumentName.HeaderText = "仪器名称";
            this.colInstrumentName.Name = "colInstrumentName";
            this.colInstrumentName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colInstrumentName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colInstrumentName.Width = 130;
            // 
            // colSerialNo
            // 
            this.colSerialNo.HeaderText = "编号";
            this.colSerialNo.Name = "colSerialNo";
            this.colSerialNo.Width = 120;
            // 
            // colCertificateNo
            // 
            this.colCertificateNo.HeaderText = "证书编号";
            this.colCertificateNo.Name = "colCertificateNo";
            this.colCertificateNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCertificateNo.Width = 130;
            // 
            // colExpiryDate
            // 
            this.colExpiryDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colExpiryDate.BackgroundStyle.Class = "DataGridViewDateTimeBorder";
            this.colExpiryDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colExpiryDate.HeaderText = "有效期至";
            this.colExpiryDate.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.colExpiryDate.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.colExpiryDate.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colExpiryDate.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.colExpiryDate.MonthCalendar.CanCustomize = false;
            this.colExpiryDate.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colExpiryDate.MonthCalendar.DisplayMonth = new System.DateTime(2024, 1, 1, 0, 0, 0, 0);
            this.colExpiryDate.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.colExpiryDate.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.colExpiryDate.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.colExpiryDate.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.colExpiryDate.Name = "colExpiryDate";
            this.colExpiryDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CExportModelConfigWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.txtCurrMPEV);
            this.Controls.Add(this.lblchgdchgdevCurrMPEV);
            this.Controls.Add(this.txtVoltMPEV);
            this.Controls.Add(this.lblchgdchgdevVoltMPEV);
            this.Controls.Add(this.lblVoltPrecision);
            this.Controls.Add(this.cmbVoltPrecision);
            this.Controls.Add(this.lblCurrPrecision);
            this.Controls.Add(this.cmbCurrPrecision);
            this.Controls.Add(this.dateTimePickerExpiryDate);
            this.Controls.Add(this.dateTimePickerCalibrationDate);
            this.Controls.Add(this.lblCaliValidityPeriodLength);
            this.Controls.Add(this.txtCurrRange);
            this.Controls.Add(this.lblchgdchgdevRange);
            this.Controls.Add(this.txtCurrStandards);
            this.Controls.Add(this.lblCurrStandards);
            this.Controls.Add(this.txtCheckPerson);
            this.Controls.Add(this.lblCheckPerson);
            this.Controls.Add(this.txtCaliPerson);
            this.Controls.Add(this.lblCaliPerson);
            this.Controls.Add(this.lblCaliDate);
            this.Controls.Add(this.dataGridViewDevCertNo);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtModelType);
            this.Controls.Add(this.txtEquipmentNo);
            this.Controls.Add(this.txtPosition);
            this.Controls.Add(this.txtReportNo);
            this.Controls.Add(this.lblDeviceNo);
            this.Controls.Add(this.lblDevPosition);
            this.Controls.Add(this.lblModelType);
            this.Controls.Add(this.lblCaliReportNo);
            this.Name = "CExportModelConfigWnd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "校准报告模板参数配置";
            this.Load += new System.EventHandler(this.ExperTemplLoadWnd_Load);
            this.Controls.SetChildIndex(this.lblCaliReportNo, 0);
            this.Controls.SetChildIndex(this.lblModelType, 0);
            this.Controls.SetChildIndex(this.lblDevPosition, 0);
            this.Controls.SetChildIndex(this.lblDeviceNo, 0);
            this.Controls.SetChildIndex(this.txtReportNo, 0);
            this.Controls.SetChildIndex(this.txtPosition, 0);
            this.Controls.SetChildIndex(this.txtEquipmentNo, 0);
            this.Controls.SetChildIndex(this.txtModelType, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.dataGridViewDevCertNo, 0);
            this.Controls.SetChildIndex(this.lblCaliDate, 0);
            this.Controls.SetChildIndex(this.lblCaliPerson, 0);
            this.Controls.SetChildIndex(this.txtCaliPerson, 0);
            this.Controls.SetChildIndex(this.lblCheckPerson, 0);
            this.Controls.SetChildIndex(this.txtCheckPerson, 0);
            this.Controls.SetChildIndex(this.lblCurrStandards, 0);
            this.Controls.SetChildIndex(this.txtCurrStandards, 0);
            this.Controls.SetChildIndex(this.lblchgdchgdevRange, 0);
            this.Controls.SetChildIndex(this.txtCurrRange, 0);
            this.Controls.SetChildIndex(this.lblCaliValidityPeriodLength, 0);
            this.Controls.SetChildIndex(this.dateTimePickerCalibrationDate, 0);
            this.Controls.SetChildIndex(this.dateTimePickerExpiryDate, 0);
            this.Controls.SetChildIndex(this.cmbCurrPrecision, 0);
            this.Controls.SetChildIndex(this.lblCurrPrecision, 0);
            this.Controls.SetChildIndex(this.cmbVoltPrecision, 0);
            this.Controls.SetChildIndex(this.lblVoltPrecision, 0);
            this.Controls.SetChildIndex(this.lblchgdchgdevVoltMPEV, 0);
            this.Controls.SetChildIndex(this.txtVoltMPEV, 0);
            this.Controls.SetChildIndex(this.lblchgdchgdevCurrMPEV, 0);
            this.Controls.SetChildIndex(this.txtCurrMPEV, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDevCertNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NwLabel lblCaliReportNo;
        private NwLabel lblModelType;
        private NwLabel lblDeviceNo;
        private NwLimitTextBox txtReportNo;
        private NwLimitTextBox txtPosition;
        private NwLimitTextBox txtEquipmentNo;
        private NwLimitTextBox txtModelType;
        private NwButton btnOK;
        private NwButton btnCancel;
        private NwLabel lblDevPosition;
        private NwDataGridView dataGridViewDevCertNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInstrumentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSerialNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCertificateNo;
        private NwLabel lblCaliDate;
        private NwLimitTextBox txtCaliPerson;
        private NwLabel lblCaliPerson;
        private NwLimitTextBox txtCheckPerson;
        private NwLabel lblCheckPerson;
        private NwLimitTextBox txtCurrStandards;
        private NwLabel lblCurrStandards;
        private NwLimitTextBox txtCurrRange;
        private NwLabel lblchgdchgdevRange;
        private NwLabel lblCaliValidityPeriodLength;
        private NwDateTimePicker dateTimePickerCalibrationDate;
        private NwDateTimePicker dateTimePickerExpiryDate;
        private NwComboBox cmbCurrPrecision;
        private NwLabel lblCurrPrecision;
        private NwLabel lblVoltPrecision;
        private NwComboBox cmbVoltPrecision;
        private NwLimitTextBox txtVoltMPEV;
        private NwLabel lblchgdchgdevVoltMPEV;
        private NwLimitTextBox txtCurrMPEV;
        private NwLabel lblchgdchgdevCurrMPEV;
        private DevComponents.DotNetBar.Controls.DataGridViewDateTimeInputColumn colExpiryDate;
    }
}
