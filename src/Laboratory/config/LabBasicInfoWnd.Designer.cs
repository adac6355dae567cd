using NWControl;

namespace TorvaNex.Laboratory.config
{
    partial class LabBasicInfoWnd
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbDeviceType = new NWControl.NwComboBox();
            this.txtNote3 = new NWControl.NwLimitTextBox();
            this.lblNote3 = new NWControl.NwLabel();
            this.txtNote1 = new NWControl.NwLimitTextBox();
            this.lblNote1 = new NWControl.NwLabel();
            this.txtNote2 = new NWControl.NwLimitTextBox();
            this.lblNote2 = new NWControl.NwLabel();
            this.txtCertificationNumber = new NWControl.NwLimitTextBox();
            this.lblCertificationNumber = new NWControl.NwLabel();
            this.lblDeviceType = new NWControl.NwLabel();
            this.txtCaliSerialNumber = new NWControl.NwLimitTextBox();
            this.lblCaliSerialNumber = new NWControl.NwLabel();
            this.txtAccreditationCommittee = new NWControl.NwLimitTextBox();
            this.lblAccreditationCommittee = new NWControl.NwLabel();
            this.txtCaliEntity = new NWControl.NwLimitTextBox();
            this.lblCaliEntity = new NWControl.NwLabel();
            this.txtPlace = new NWControl.NwLimitTextBox();
            this.txtCalibrationEngineer = new NWControl.NwLimitTextBox();
            this.txtExpansionCoefficient = new NWControl.NwLimitTextBox();
            this.txtHumidity = new NWControl.NwLimitTextBox();
            this.txtTemperature = new NWControl.NwLimitTextBox();
            this.lblHumidityL = new NWControl.NwLabel();
            this.lblTemperatureL = new NWControl.NwLabel();
            this.lblPlace = new NWControl.NwLabel();
            this.lblCalibrationEngineer = new NWControl.NwLabel();
            this.lblExpansionCoefficient = new NWControl.NwLabel();
            this.lblHumidity = new NWControl.NwLabel();
            this.lblTemperature = new NWControl.NwLabel();
            this.SuspendLayout();
            // 
            // cmbDeviceType
            // 
            this.cmbDeviceType.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.cmbDeviceType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cmbDeviceType.FormattingEnabled = true;
            this.cmbDeviceType.Location = new System.Drawing.Point(202, 282);
            this.cmbDeviceType.Name = "cmbDeviceType";
            this.cmbDeviceType.Size = new System.Drawing.Size(151, 20);
            this.cmbDeviceType.TabIndex = 61;
            // 
            // txtNote3
            // 
            this.txtNote3.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.txtNote3.bEnabledEffect = true;
            this.txtNote3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtNote3.Location = new System.Drawing.Point(202, 409);
            this.txtNote3.Multiline = true;
            this.txtNote3.Name = "txtNote3";
            this.txtNote3.Size = new System.Drawing.Size(214, 45);
            this.txtNote3.TabIndex = 60;
            // 
            // lblNote3
            // 
            this.lblNote3.AutoEllipsis = true;
            this.lblNote3.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblNote3.Location = new System.Drawing.Point(19, 412);
            this.lblNote3.Name = "lblNote3";
            this.lblNote3.Size = new System.Drawing.Size(177, 12);
            this.lblNote3.TabIndex = 59;
            this.lblNote3.Text = "备注3";
            // 
            // txtNote1
            // 
            this.txtNote1.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.txtNote1.bEnabledEffect = true;
            this.txtNote1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtNote1.Location = new System.Drawing.Point(202, 309);
            this.txtNote1.Multiline = true;
            this.txtNote1.Name = "txtNote1";
            this.txtNote1.Size = new System.Drawing.Size(214, 45);
            this.txtNote1.TabIndex = 58;
            // 
            // lblNote1
            // 
            this.lblNote1.AutoEllipsis = true;
            this.lblNote1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblNote1.Location = new System.Drawing.Point(19, 312);
            this.lblNote1.Name = "lblNote1";
            this.lblNote1.Size = new System.Drawing.Size(177, 12);
            this.lblNote1.TabIndex = 57;
            this.lblNote1.Text = "备注1";
            // 
            // txtNote2
            // 
            this.txtNote2.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.txtNote2.bEnabledEffect = true;
            this.txtNote2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtNote2.Location = new System.Drawing.Point(202, 359);
            this.txtNote2.Multiline = true;
            this.txtNote2.Name = "txtNote2";
            this.txtNote2.Size = new System.Drawing.Size(214, 45);
            this.txtNote2.TabIndex = 56;
            // 
            // lblNote2
            // 
            this.lblNote2.AutoEllipsis = true;
            this.lblNote2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblNote2.Location = new System.Drawing.Point(19, 362);
            this.lblNote2.Name = "lblNote2";
            this.lblNote2.Size = new System.Drawing.Size(177, 12);
            this.lblNote2.TabIndex = 55;
            this.lblNote2.Text = "备注2";
            // 
            // txtCertificationNumber
            // 
            this.txtCertificationNumber.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.txtCertificationNumber.bEnabledEffect = true;
            this.txtCertificationNumber.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtCertificationNumber.Location = new System.Drawing.Point(202, 222);
            this.txtCertificationNumber.Name = "txtCertificationNumber";
            this.txtCertificationNumber.Size = new System.Drawing.Size(151, 21);
            this.txtCertificationNumber.TabIndex = 54;
            // 
            // lblCertificationNumber
            // 
            this.lblCertificationNumber.AutoEllipsis = true;
            this.lblCertificationNumber.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblCertificationNumber.Location = new System.Drawing.Point(19, 225);
            this.lblCertificationNumber.Name = "lblCertificationNumber";
            this.lblCertificationNumber.Size = new System.Drawing.Size(177, 12);
            this.lblCertificationNumber.TabIndex = 53;
            this.lblCertificationNumber.Text = "认证编号";
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.AutoEllipsis = true;
            this.lblDeviceType.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblDeviceType.Location = new System.Drawing.Point(19, 285);
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Size = new System.Drawing.Size(177, 12);
            this.lblDeviceType.TabIndex = 52;
            this.lblDeviceType.Text = "设备类型";
            // 
            // txtCaliSerialNumber
            // 
            this.txtCaliSerialNumber.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.txtCaliSerialNumber.bEnabledEffect = true;
            this.txtCaliSerialNumber.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtCaliSerialNumber.Location = new System.Drawing.Point(202, 252);
            this.txtCaliSerialNumber.Name = "txtCaliSerialNumber";
            this.txtCaliSerialNumber.Size = new System.Drawing.Size(151, 21);
            this.txtCaliSerialNumber.TabIndex = 51;
            // 
            // lblCaliSerialNumber
            // 
            this.lblCaliSerialNumber.AutoEllipsis = true;
            this.lblCaliSerialNumber.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblCaliSerialNumber.Location = new System.Drawing.Point(19, 255);
            this.lblCaliSerialNumber.Name = "lblCaliSerialNumber";
            this.lblCaliSerialNumber.Size = new System.Drawing.Size(177, 18);
            this.lblCaliSerialNumber.TabIndex = 50;
            this.lblCaliSerialNumber.Text = "校准序列号";
            // 
            // txtAccreditationCommittee
            // 
            this.txtAccreditationCommittee.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.txtAccreditationCommittee.bEnabledEffect = true;
            this.txtAccreditationCommittee.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtAccreditationCommittee.Location = new System.Drawing.Point(202, 192);
            this.txtAccreditationCommittee.Name = "txtAccreditationCommittee";
            this.txtAccreditationCommittee.Size = new System.Drawing.Size(151, 21);
            this.txtAccreditationCommittee.TabIndex = 49;
            // 
            // lblAccreditationCommittee
            // 
            this.lblAccreditationCommittee.AutoEllipsis = true;
            this.lblAccreditationCommittee.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblAccreditationCommittee.Location = new System.Drawing.Point(19, 195);
            this.lblAccreditationCommittee.Name = "lblAccreditationCommittee";
            this.lblAccreditationCommittee.Size = new System.Drawing.Size(177, 12);
            this.lblAccreditationCommittee.TabIndex = 48;
            this.lblAccreditationCommittee.Text = "认可委员会";
            // 
            // txtCaliEntity
            // 
            this.txtCaliEntity.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.txtCaliEntity.bEnabledEffect = true;
            this.txtCaliEntity.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtCaliEntity.Location = new System.Drawing.Point(202, 162);
            this.txtCaliEntity.Name = "txtCaliEntity";
            this.txtCaliEntity.Size = new System.Drawing.Size(151, 21);
            this.txtCaliEntity.TabIndex = 47;
            // 
            // lblCaliEntity
            // 
            this.lblCaliEntity.AutoEllipsis = true;
            this.lblCaliEntity.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblCaliEntity.Location = new System.Drawing.Point(19, 165);
            this.lblCaliEntity.Name = "lblCaliEntity";
            this.lblCaliEntity.Size = new System.Drawing.Size(177, 12);
            this.lblCaliEntity.TabIndex = 46;
            this.lblCaliEntity.Text = "校准实体";
            // 
            // txtPlace
            // 
            this.txtPlace.BackColor = System.Drawing.Color.FromArgb(84, 84, 84);
            this.txtPlace.bEnabledEffect = true;
            this.txtPlace.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txtPlace.Location = new System.Drawing.Point(202, 132);
            this.txtPlace.Name = "txtPlace";
            this.txtPlace.ReadOnly = true;
            this.txtPlace.Size = new System.Drawing.Size(151, 21);
            this.txtPlace.TabIndex = 45;
            // 
            // txtCalibrationEngineer
            // 
            this.txtCalibrationEngineer.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.txtCalibrationEngineer.bEnabledEffect = true;
            this.txtCalibrationEngineer.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtCalibrationEngineer.Location = new System.Drawing.Point(202, 102);
            this.txtCalibrationEngineer.Name = "txtCalibrationEngineer";
            this.txtCalibrationEngineer.Size = new System.Drawing.Size(151, 21);
            this.txtCalibrationEngineer.TabIndex = 44;
            // 
            // txtExpansionCoefficient
            // 
            this.txtExpansionCoefficient.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.txtExpansionCoefficient.bEnabledEffect = true;
            this.txtExpansionCoefficient.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtExpansionCoefficient.Location = new System.Drawing.Point(202, 72);
            this.txtExpansionCoefficient.Name = "txtExpansionCoefficient";
            this.txtExpansionCoefficient.Size = new System.Drawing.Size(151, 21);
            this.txtExpansionCoefficient.TabIndex = 43;
            this.txtExpansionCoefficient.TextInputType = NWControl.NwLimitTextBox.InputType.numerical;
            // 
            // txtHumidity
            // 
            this.txtHumidity.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.txtHumidity.bEnabledEffect = true;
            this.txtHumidity.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtHumidity.Location = new System.Drawing.Point(202, 39);
            this.txtHumidity.Name = "txtHumidity";
            this.txtHumidity.Size = new System.Drawing.Size(151, 21);
            this.txtHumidity.TabIndex = 42;
            this.txtHumidity.TextInputType = NWControl.NwLimitTextBox.InputType.numerical;
            // 
            // txtTemperature
            // 
            this.txtTemperature.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.txtTemperature.bEnabledEffect = true;
            this.txtTemperature.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtTemperature.Location = new System.Drawing.Point(202, 12);
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.Size = new System.Drawing.Size(151, 21);
            this.txtTemperature.TabIndex = 41;
            this.txtTemperature.TextInputType = NWControl.NwLimitTextBox.InputType.numerical;
            // 
            // lblHumidityL
            // 
            this.lblHumidityL.AutoSize = true;
            this.lblHumidityL.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblHumidityL.Location = new System.Drawing.Point(358, 45);
            this.lblHumidityL.Name = "lblHumidityL";
            this.lblHumidityL.Size = new System.Drawing.Size(29, 12);
            this.lblHumidityL.TabIndex = 40;
            this.lblHumidityL.Text = "％RH";
            // 
            // lblTemperatureL
            // 
            this.lblTemperatureL.AutoSize = true;
            this.lblTemperatureL.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblTemperatureL.Location = new System.Drawing.Point(358, 16);
            this.lblTemperatureL.Name = "lblTemperatureL";
            this.lblTemperatureL.Size = new System.Drawing.Size(17, 12);
            this.lblTemperatureL.TabIndex = 39;
            this.lblTemperatureL.Text = "℃";
            // 
            // lblPlace
            // 
            this.lblPlace.AutoEllipsis = true;
            this.lblPlace.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblPlace.Location = new System.Drawing.Point(19, 135);
            this.lblPlace.Name = "lblPlace";
            this.lblPlace.Size = new System.Drawing.Size(177, 12);
            this.lblPlace.TabIndex = 38;
            this.lblPlace.Text = "地点";
            // 
            // lblCalibrationEngineer
            // 
            this.lblCalibrationEngineer.AutoEllipsis = true;
            this.lblCalibrationEngineer.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblCalibrationEngineer.Location = new System.Drawing.Point(19, 105);
            this.lblCalibrationEngineer.Name = "lblCalibrationEngineer";
            this.lblCalibrationEngineer.Size = new System.Drawing.Size(177, 12);
            this.lblCalibrationEngineer.TabIndex = 37;
            this.lblCalibrationEngineer.Text = "校准员";
            // 
            // lblExpansionCoefficient
            // 
            this.lblExpansionCoefficient.AutoEllipsis = true;
            this.lblExpansionCoefficient.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblExpansionCoefficient.Location = new System.Drawing.Point(19, 75);
            this.lblExpansionCoefficient.Name = "lblExpansionCoefficient";
            this.lblExpansionCoefficient.Size = new System.Drawing.Size(177, 12);
            this.lblExpansionCoefficient.TabIndex = 36;
            this.lblExpansionCoefficient.Text = "扩展系数";
            // 
            // lblHumidity
            // 
            this.lblHumidity.AutoEllipsis = true;
            this.lblHumidity.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblHumidity.Location = new System.Drawing.Point(19, 45);
            this.lblHumidity.Name = "lblHumidity";
            this.lblHumidity.Size = new System.Drawing.Size(92, 12);
            this.lblHumidity.TabIndex = 35;
            this.lblHumidity.Text = "湿度";
            // 
            // lblTemperature
            // 
            this.lblTemperature.AutoEllipsis = true;
            this.lblTemperature.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblTemperature.Location = new System.Drawing.Point(19, 15);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(92, 12);
            this.lblTemperature.TabIndex = 34;
            this.lblTemperature.Text = "温度";
            // 
            // LabBasicInfoWnd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(446, 471);
            this.Controls.Add(this.cmbDeviceType);
            this.Controls.Add(this.txtNote3);
            this.Controls.Add(this.lblNote3);
            this.Controls.Add(this.txtNote1);
            this.Controls.Add(this.lblNote1);
            this.Controls.Add(this.txtNote2);
            this.Controls.Add(this.lblNote2);
            this.Controls.Add(this.txtCertificationNumber);
            this.Controls.Add(this.lblCertificationNumber);
            this.Controls.Add(this.lblDeviceType);
            this.Controls.Add(this.txtCaliSerialNumber);
            this.Controls.Add(this.lblCaliSerialNumber);
            this.Controls.Add(this.txtAccreditationCommittee);
            this.Controls.Add(this.lblAccreditationCommittee);
            this.Controls.Add(this.txtCaliEntity);
            this.Controls.Add(this.lblCaliEntity);
            this.Controls.Add(this.txtPlace);
            this.Controls.Add(this.txtCalibrationEngineer);
            this.Controls.Add(this.txtExpansionCoefficient);
            this.Controls.Add(this.txtHumidity);
            this.Controls.Add(this.txtTemperature);
            this.Controls.Add(this.lblHumidityL);
            this.Controls.Add(this.lblTemperatureL);
            this.Controls.Add(this.lblPlace);
            this.Controls.Add(this.lblCalibrationEngineer);
            this.Controls.Add(this.lblExpansionCoefficient);
            this.Controls.Add(this.lblHumidity);
            this.Controls.Add(this.lblTemperature);
            this.Name = "LabBasicInfoWnd";
            this.Text = "LabBasicInfoWnd";
            this.Load += new System.EventHandler(this.LabBasicInfoWnd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NWControl.NwComboBox cmbDeviceType;
        private NwLimitTextBox txtNote3;
        private NwLabel lblNote3;
        private NwLimitTextBox txtNote1;
        private NwLabel lblNote1;
        private NwLimitTextBox txtNote2;
        private NwLabel lblNote2;
        private NwLimitTextBox txtCertificationNumber;
        private NwLabel lblCertificationNumber;
        private NwLabel lblDeviceType;
        private NwLimitTextBox txtCaliSerialNumber;
        private NwLabel lblCaliSerialNumber;
        private NwLimitTextBox txtAccreditationCommittee;
        private NwLabel lblAccreditationCommittee;
        private NwLimitTextBox txtCaliEntity;
        private NwLabel lblCaliEntity;
        private NwLimitTextBox txtPlace;
        private NwLimitTextBox txtCalibrationEngineer;
        private NwLimitTextBox txtExpansionCoefficient;
        private NwLimitTextBox txtHumidity;
        private NwLimitTextBox txtTemperature;
        private NwLabel lblHumidityL;
        private NwLabel lblTemperatureL;
        private NwLabel lblPlace;
        private NwLabel lblCalibrationEngineer;
        private NwLabel lblExpansionCoefficient;
        private NwLabel lblHumidity;
        private NwLabel lblTemperature;
    }
}
