/*
 * Serves as an embeddable panel for one unit's serial number, GUID and appearance check, with its
 * data held in properties rather than in the controls. The owner sets the properties before
 * showing it. Load copies them into the controls, and the text and check-box handlers copy edits
 * back, so the properties hold the current values. Copy and +1 clicks are handed to the owner
 * through the copyGuid and add1Ser delegates, together with this panel's Index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NWControl;
using System.Drawing;
using Common.Resource;
using Common.Cail;

namespace TorvaNex
{
    public class SerialNumberBase : NwFormNone
    {
        /// <summary>
        /// Position of this panel among its siblings; panel 0 gets no Copy or +1 buttons.
        /// </summary>
        int _index;
        /// <summary>
        /// 因未贴单显示出的页面排序
        /// </summary>
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        Dictionary<string, WOAndeLangBind> _dicXWJWOandLang = new Dictionary<string, WOAndeLangBind>();
        public Dictionary<string, WOAndeLangBind> DicXWJWOandLang
        {
            get { return _dicXWJWOandLang; }
            set { _dicXWJWOandLang = value; }
        }

        /// <summary>
        /// Shown in a disabled text box that has no change handler, so the panel never alters it.
        /// </summary>
        string _GuidNumber;
        public string GuidNumber
        {
            get
            {
                return _GuidNumber;
            }
            set
            {
                _GuidNumber = value;
            }
        }

        string _serialNumberString;
        public string SerialNumberString
        {
            get
            {
                return _serialNumberString;
            }
            set
            {
                _serialNumberString = value;
            }
        }

        /// <summary>
        /// True when the appearance is normal; it decides which box is checked and whether the
        /// description box can be edited.
        /// </summary>
        bool _flagNor;
        public bool FlagNor
        {
            get
            {
                return _flagNor;
            }
            set
            {
                _flagNor = value;
            }
        }

        string _abnorString;
        public string AbnorString
        {
            get
            {
                return _abnorString;
            }
            set
            {
                _abnorString = value;
            }
        }

        /// <summary>
        /// Invoked with Index when Copy is clicked; the owner supplies what the click does.
        /// </summary>
        public Action<int> copyGuid;

        public Action<int> add1Ser;

        /// <summary>
        /// In produce mode the serial number and both check boxes are read-only and the buttons are
        /// hidden.
        /// </summary>
        bool _IsProduceMode;
        public bool IsProduceMode
        {
            get
            {
                return _IsProduceMode;
            }
            set
            {
                _IsProduceMode = value;
            }
        }

        private System.ComponentModel.IContainer components;
        private NwTextBox SerialNumberText;
        private NwLabel lbDetection;
        private NwTextBox GUIDText;
        private NwLabel lbguid;
        private NwCheckBox normalCheckBox;
        private NwCheckBox abnormalCheckBox;
        private NwLabel lbSerialNumber;
        private NwTextBox abnormalText;
        private NwButton buttonCopy;
        private NwButton buttonAdd1;

        public SerialNumberBase()
        {
            InitializeComponent();
            // TopLevel false lets the form be placed inside another control.
            this.TopLevel = false;
            RefreshLanguage();
        }

        void RefreshLanguage()
        {
            lbSerialNumber.Text = Resource.SerialNum;
            lbDetection.Text = Resource.Facade;
            buttonCopy.Text = Resource.copy;
            normalCheckBox.Text = Resource.Normal;
            abnormalCheckBox.Text = Resource.exceptDesc;
        }

        private void SerialNumberBase_Load(object sender, EventArgs e)
        {
            GUIDText.Text = GuidNumber;
            SerialNumberText.Text = SerialNumberString;
            if (_IsProduceMode)
            {
                buttonCopy.Visible = false;
                buttonAdd1.Visible = false;
                SerialNumberText.Enabled = false;
                normalCheckBox.Enabled = false;
                abnormalCheckBox.Enabled = false;
            }
            else 
            {
                buttonCopy.Visible = true;
                buttonAdd1.Visible = true;
                SerialNumberText.Enabled = true;
                normalCheckBox.Enabled = true;
                abnormalCheckBox.Enabled = true;
            }
            // Setting Checked fires the CheckedChanged handlers. With FlagNor false, checking the
            // abnormal box enables the description box and sets FlagNor to false again, so the
            // boxes and the flag agree.
            normalCheckBox.Checked = FlagNor;
            abnormalCheckBox.Checked = !FlagNor;
            // Index 0 hides both buttons even outside produce mode, overriding the branch above.
            if (Index == 0)
            {
                buttonAdd1.Visible = false;
                buttonCopy.Visible = false;
            }
            abnormalText.Text = AbnorString;
            // With FlagNor false the description box keeps the enabled state set by the designer
            // and by the handler above.
            if (FlagNor)
            {
                abnormalText.Enabled = false;
            }

        }

        private void normalCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only a newly checked box acts. Unchecking one leaves the other unchanged and FlagNor
            // at its last value, so both boxes can end up unchecked.
            if (normalCheckBox.Checked)
            {
                this.abnormalCheckBox.Checked = false;
                this.abnormalText.Enabled = false;
                FlagNor = true;
            }

        }

        private void abnormalCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (abnormalCheckBox.Checked)
            {
                this.normalCheckBox.Checked = false;
                this.abnormalText.Enabled = true;
                FlagNor = false;
            }
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            copyGuid(Index);
        }

        /// <summary>
        /// Setting SerialNumberString alone does not touch the text box; call this after changing
        /// the property from outside.
        /// </summary>
        public void SerialNumberChange()
        {
            SerialNumberText.Text = SerialNumberString;
        }

        private void SerialNumberText_TextChanged(object sender, EventArgs e)
        {
            // Keeps the property in step with typing; this also fires when SerialNumberChange or
            // Load set the text.
            SerialNumberString = SerialNumberText.Text;
        }

        private void abnormalText_TextChanged(object sender, EventArgs e)
        {
            AbnorString = abnormalText.Text;
        }

        private void buttonAdd1_Click(object sender, EventArgs e)
        {
            add1Ser(Index);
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
            this.SerialNumberText = new NWControl.NwTextBox();
            this.lbDetection = new NWControl.NwLabel();
            this.GUIDText = new NWControl.NwTextBox();
            this.lbguid = new NWControl.NwLabel();
            this.normalCheckBox = new NWControl.NwCheckBox();
            this.abnormalCheckBox = new NWControl.NwCheckBox();
            this.lbSerialNumber = new NWControl.NwLabel();
            this.abnormalText = new NWControl.NwTextBox();
            this.buttonCopy = new NWControl.NwButton();
            this.buttonAdd1 = new NWControl.NwButton();
            this.SuspendLayout();
            // 
            // SerialNumberText
            // 
            this.SerialNumberText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SerialNumberText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.SerialNumberText.bEnabledEffect = true;
            this.SerialNumberText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.SerialNumberText.Location = new System.Drawing.Point(105, 12);
            this.SerialNumberText.Name = "SerialNumberText";
            this.SerialNumberText.Size = new System.Drawing.Size(292, 21);
            this.SerialNumberText.TabIndex = 9;
            this.SerialNumberText.TextChanged += new System.EventHandler(this.SerialNumberText_TextChanged);
            // 
            // lbDetection
            // 
            this.lbDetection.AutoSize = true;
            this.lbDetection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbDetection.Location = new System.Drawing.Point(11, 72);
            this.lbDetection.Name = "lbDetection";
            this.lbDetection.Size = new System.Drawing.Size(65, 12);
            this.lbDetection.TabIndex = 8;
            this.lbDetection.Text = "外观检测：";
            // 
            // GUIDText
            // 
            this.GUIDText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GUIDText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.GUIDText.bEnabledEffect = true;
            this.GUIDText.Enabled = false;
            this.GUIDText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.GUIDText.Location = new System.Drawing.Point(105, 42);
            this.GUIDText.Name = "GUIDText";
            this.GUIDText.Size = new System.Drawing.Size(292, 21);
            this.GUIDText.TabIndex = 7;
            // 
            // lbguid
            // 
            this.lbguid.AutoSize = true;
            this.lbguid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbguid.Location = new System.Drawing.Point(11, 47);
            this.lbguid.Name = "lbguid";
            this.lbguid.Size = new System.Drawing.Size(41, 12);
            this.lbguid.TabIndex = 6;
            this.lbguid.Text = "GUID：";
            // 
            // normalCheckBox
            // 
            this.normalCheckBox.AutoSize = true;
            this.normalCheckBox.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.normalCheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.normalCheckBox.Location = new System.Drawing.Point(105, 71);
            this.normalCheckBox.Name = "normalCheckBox";
            this.normalCheckBox.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.normalCheckBox.Size = new System.Drawing.Size(51, 21);
            this.normalCheckBox.TabIndex = 10;
            this.normalCheckBox.Text = "正常";
            this.normalCheckBox.UseVisualStyleBackColor = true;
            this.normalCheckBox.CheckedChanged += new System.EventHandler(this.normalCheckBox_CheckedChanged);
            // 
            // abnormalCheckBox
            // 
            this.abnormalCheckBox.AutoSize = true;
            this.abnormalCheckBox.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.abnormalCheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.abnormalCheckBox.Location = new System.Drawing.Point(180, 71);
            this.abnormalCheckBox.Name = "abnormalCheckBox";
            this.abnormalCheckBox.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.abnormalCheckBox.Size = new System.Drawing.Size(75, 21);
            this.abnormalCheckBox.TabIndex = 11;
            this.abnormalCheckBox.Text = "异常描述";
            this.abnormalCheckBox.UseVisualStyleBackColor = true;
            this.abnormalCheckBox.CheckedChanged += new System.EventHandler(this.abnormalCheckBox_CheckedChanged);
            // 
            // lbSerialNumber
            // 
            this.lbSerialNumber.AutoSize = true;
            this.lbSerialNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lbSerialNumber.Location = new System.Drawing.Point(11, 15);
            this.lbSerialNumber.Name = "lbSerialNumber";
            this.lbSerialNumber.Size = new System.Drawing.Size(53, 12);
            this.lbSerialNumber.TabIndex = 12;
            this.lbSerialNumber.Text = "序列号：";
            // 
            // abnormalText
            // 
            this.abnormalText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.abnormalText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.abnormalText.bEnabledEffect = true;
            this.abnormalText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.abnormalText.Location = new System.Drawing.Point(15, 94);
            this.abnormalText.Name = "abnormalText";
            this.abnormalText.Size = new System.Drawing.Size(220, 21);
            this.abnormalText.TabIndex = 13;
            this.abnormalText.TextChanged += new System.EventHandler(this.abnormalText_TextChanged);
            // 
            // buttonCopy
            // 
            this.buttonCopy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.buttonCopy.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.buttonCopy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonCopy.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCopy.Location = new System.Drawing.Point(241, 93);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.buttonCopy.Size = new System.Drawing.Size(75, 23);
            this.buttonCopy.TabIndex = 14;
            this.buttonCopy.Text = "复制";
            this.buttonCopy.UseVisualStyleBackColor = false;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // buttonAdd1
            // 
            this.buttonAdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.buttonAdd1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.buttonAdd1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonAdd1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonAdd1.Location = new System.Drawing.Point(322, 93);
            this.buttonAdd1.Name = "buttonAdd1";
            this.buttonAdd1.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.buttonAdd1.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd1.TabIndex = 15;
            this.buttonAdd1.Text = "+1";
            this.buttonAdd1.UseVisualStyleBackColor = false;
            this.buttonAdd1.Click += new System.EventHandler(this.buttonAdd1_Click);
            // 
            // SerialNumberBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(409, 125);
            this.Controls.Add(this.buttonAdd1);
            this.Controls.Add(this.buttonCopy);
            this.Controls.Add(this.abnormalText);
            this.Controls.Add(this.lbSerialNumber);
            this.Controls.Add(this.abnormalCheckBox);
            this.Controls.Add(this.normalCheckBox);
            this.Controls.Add(this.SerialNumberText);
            this.Controls.Add(this.lbDetection);
            this.Controls.Add(this.GUIDText);
            this.Controls.Add(this.lbguid);
            this.Name = "SerialNumberBase";
            this.Text = "SerialNumberBase";
            this.Load += new System.EventHandler(this.SerialNumberBase_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
