using Common.Cail;
using NWControl;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
 
namespace TorvaNex.boxConfig.Page
{
    public class AuxTempTypeWnd : boxPageBasisWnd
    {
        private IContainer components;
        private NwGroupBox grpAuxXWJset;
        private NwRadioButton rbThermistor;
        private NwRadioButton rbthermocouple;
        private NwLabel lblTempSet;

        public AuxTempTypeWnd()
        {
            InitializeComponent();
            RefreshLanguage();
        }

        public void RefreshLanguage()
        {
            this.grpAuxXWJset.Text = Common.Resource.Resource.AuxiliaryLowerComputer;
            this.lblTempSet.Text = Common.Resource.Resource.TemperatureTypeSetting;
            this.rbthermocouple.Text = Common.Resource.Resource.Thermocouple;
            this.rbThermistor.Text = Common.Resource.Resource.Thermistor;
        }
 
        public override bool VerifyParameIsLegal()
        {
            return true;
        }
 
        public override void ShowHide()
        {
        }
 
        public override void LoadPageWnd()
        {
            if (_isNewCali)
            {
                rbThermistor.Checked = _xwjBox.TempRange.TempType == Common.NewCali.CaliEnum.TempComponentTypes.Type_Thermistor;
                rbthermocouple.Checked = _xwjBox.TempRange.TempType == Common.NewCali.CaliEnum.TempComponentTypes.Type_Thermocouple;
                return;
            }

            rbThermistor.Checked = box.TempType == CailEnum.AuxTempType.THERMISTOR;
            rbthermocouple.Checked = box.TempType == CailEnum.AuxTempType.THERMOCOUPLE;
        }

        public override void SaveParame()
        {
            _strTipModify = "";
            if (_isNewCali)
            {
                _xwjConf.TempType = rbThermistor.Checked ? Common.NewCali.CaliEnum.TempComponentTypes.Type_Thermistor : Common.NewCali.CaliEnum.TempComponentTypes.Type_Thermocouple;
                if (_xwjConf.TempType != _xwjBox.TempRange.TempType)
                {
                    _strTipModify = string.Format(Common.Resource.Resource1.AfterModifTemperaTypeAux, Common.Cail.CailEnum.Text(rbThermistor.Checked ? CailEnum.AuxTempType.THERMISTOR : CailEnum.AuxTempType.THERMOCOUPLE));
                }
            }
            else
            {
                _boxConfig.TempType = rbThermistor.Checked ? CailEnum.AuxTempType.THERMISTOR : CailEnum.AuxTempType.THERMOCOUPLE;
                if (_boxConfig.TempType != box.TempType)
                {
                    _strTipModify = string.Format(Common.Resource.Resource1.AfterModifTemperaTypeAux, Common.Cail.CailEnum.Text(_boxConfig.TempType));
                }
            }
        }
 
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
            this.grpAuxXWJset = new NWControl.NwGroupBox();
            this.rbThermistor = new NWControl.NwRadioButton();
            this.rbthermocouple = new NWControl.NwRadioButton();
            this.lblTempSet = new NWControl.NwLabel();
            this.grpAuxXWJset.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAuxXWJset
            // 
            this.grpAuxXWJset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpAuxXWJset.Controls.Add(this.rbThermistor);
            this.grpAuxXWJset.Controls.Add(this.rbthermocouple);
            this.grpAuxXWJset.Controls.Add(this.lblTempSet);
            this.grpAuxXWJset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAuxXWJset.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpAuxXWJset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpAuxXWJset.Location = new System.Drawing.Point(0, 0);
            this.grpAuxXWJset.Name = "grpAuxXWJset";
            this.grpAuxXWJset.Size = new System.Drawing.Size(481, 50);
            this.grpAuxXWJset.TabIndex = 0;
            this.grpAuxXWJset.TabStop = false;
            this.grpAuxXWJset.Text = "辅助下位机";
            this.grpAuxXWJset.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpAuxXWJset.titlePosition = NWControl.eTitlePosition.left;
            // 
            // rbThermistor
            // 
            this.rbThermistor.AutoSize = true;
            this.rbThermistor.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbThermistor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbThermistor.Location = new System.Drawing.Point(300, 22);
            this.rbThermistor.Name = "rbThermistor";
            this.rbThermistor.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.rbThermistor.Size = new System.Drawing.Size(74, 21);
            this.rbThermistor.TabIndex = 2;
            this.rbThermistor.TabStop = true;
            this.rbThermistor.Text = "热敏电阻";
            this.rbThermistor.UseVisualStyleBackColor = true;
            // 
            // rbthermocouple
            // 
            this.rbthermocouple.AutoSize = true;
            this.rbthermocouple.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbthermocouple.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbthermocouple.Location = new System.Drawing.Point(173, 22);
            this.rbthermocouple.Name = "rbthermocouple";
            this.rbthermocouple.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.rbthermocouple.Size = new System.Drawing.Size(62, 21);
            this.rbthermocouple.TabIndex = 1;
            this.rbthermocouple.TabStop = true;
            this.rbthermocouple.Text = "热电偶";
            this.rbthermocouple.UseVisualStyleBackColor = true;
            // 
            // lblTempSet
            // 
            this.lblTempSet.AutoSize = true;
            this.lblTempSet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTempSet.Location = new System.Drawing.Point(15, 24);
            this.lblTempSet.Name = "lblTempSet";
            this.lblTempSet.Size = new System.Drawing.Size(80, 17);
            this.lblTempSet.TabIndex = 0;
            this.lblTempSet.Text = "温度类型设置";
            // 
            // AuxTempTypeWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(481, 50);
            this.Controls.Add(this.grpAuxXWJset);
            this.Name = "AuxTempTypeWnd";
            this.Text = "AuxTempTypeWnd";
            this.grpAuxXWJset.ResumeLayout(false);
            this.grpAuxXWJset.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
