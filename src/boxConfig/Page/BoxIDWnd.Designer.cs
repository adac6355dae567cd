using NWControl;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
 
namespace TorvaNex.boxConfig.Page
{
    public class BoxIDWnd :boxPageBasisWnd
    {
        private IContainer components;
        private NwGroupBox grpBoxID;
        private NwLimitTextBox txtBoxID;
        private NwLabel lblBoxID;
 
        public BoxIDWnd()
        {
            InitializeComponent();
            RefreshLanguage();
        }

        public void RefreshLanguage()
        {
            grpBoxID.Text = Common.Resource.Resource.BoxID;
            this.lblBoxID.Text = Common.Resource.Resource.BoxID;
        }
 
        public override bool VerifyParameIsLegal()
        {
            if (string.IsNullOrWhiteSpace(txtBoxID.Text))
            {
                frmMessageBox.Show(Common.Resource.Resource.BoxID + Common.Resource.Resource.cannotBeEmpty, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            string devName = string.Empty;
            if (IsNewCali)
            {
                devName = XwjBox.Dev.ZwjVer.Substring(0,4);
            }
            else
            {           devName = box.dev.ZwjVer.Substring(0, 4); }

            if (devName != "4S_8" && int.Parse(txtBoxID.Text) > 32)
            {
                frmMessageBox.Show(Common.Resource.Resource.devTypeBoxIdErr, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
 
        public override void ShowHide()
        {
        }
 
        public override void LoadPageWnd()
        {
            if (IsNewCali)
            {
                txtBoxID.Text = XwjBox.XwjID.ToString();
                return;
            }
            txtBoxID.Text = box.xwjID.ToString();
        }

        public override void SaveParame()
        {
            if (IsNewCali)
            {
                _strTipModify = "";
                _xwjConf.BoxID = int.Parse(txtBoxID.Text);
                if (_xwjConf.BoxID != _xwjBox.XwjID)
                {
                    _strTipModify = string.Format(Common.Resource.Resource1.TheModifiedBoxNumber, _xwjConf.BoxID);
                }

            }
            else
            {
                _strTipModify = "";
                _boxConfig.nBoxiD = int.Parse(txtBoxID.Text);
                if (_boxConfig.nBoxiD != box.xwjID)
                {
                    _strTipModify = string.Format(Common.Resource.Resource1.TheModifiedBoxNumber, _boxConfig.nBoxiD);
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
            this.grpBoxID = new NWControl.NwGroupBox();
            this.txtBoxID = new NWControl.NwLimitTextBox();
            this.lblBoxID = new NWControl.NwLabel();
            this.grpBoxID.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBoxID
            // 
            this.grpBoxID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpBoxID.Controls.Add(this.txtBoxID);
            this.grpBoxID.Controls.Add(this.lblBoxID);
            this.grpBoxID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBoxID.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpBoxID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpBoxID.Location = new System.Drawing.Point(0, 0);
            this.grpBoxID.Name = "grpBoxID";
            this.grpBoxID.Size = new System.Drawing.Size(481, 52);
            this.grpBoxID.TabIndex = 0;
            this.grpBoxID.TabStop = false;
            this.grpBoxID.Text = "箱号";
            this.grpBoxID.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpBoxID.titlePosition = NWControl.eTitlePosition.left;
            // 
            // txtBoxID
            // 
            this.txtBoxID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.txtBoxID.bEnabledEffect = true;
            this.txtBoxID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBoxID.Location = new System.Drawing.Point(140, 24);
            this.txtBoxID.Max = 128D;
            this.txtBoxID.Min = 1D;
            this.txtBoxID.Name = "txtBoxID";
            this.txtBoxID.Size = new System.Drawing.Size(100, 23);
            this.txtBoxID.TabIndex = 1;
            this.txtBoxID.TextInputType = NWControl.NwLimitTextBox.InputType.Integer;
            // 
            // lblBoxID
            // 
            this.lblBoxID.AutoSize = true;
            this.lblBoxID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblBoxID.Location = new System.Drawing.Point(15, 27);
            this.lblBoxID.Name = "lblBoxID";
            this.lblBoxID.Size = new System.Drawing.Size(32, 17);
            this.lblBoxID.TabIndex = 0;
            this.lblBoxID.Text = "箱号";
            // 
            // BoxIDWnd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(481, 52);
            this.Controls.Add(this.grpBoxID);
            this.Name = "BoxIDWnd";
            this.Text = "BoxIDWnd";
            this.grpBoxID.ResumeLayout(false);
            this.grpBoxID.PerformLayout();
            this.ResumeLayout(false);
 
        }
    }
}
