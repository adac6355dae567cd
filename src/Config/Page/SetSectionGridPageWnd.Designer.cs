namespace TorvaNex.Config.Page
{
    partial class SetSectionGridPageWnd
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabControlSegmSet = new NWControl.NwTabControl();
            this.tabPageSegm3 = new NWControl.NwTabPage();
            this.tabPageSegm2 = new NWControl.NwTabPage();
            this.tabPageSegm1 = new NWControl.NwTabPage();
            this.tabControlSegmSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlSegmSet
            // 
            this.tabControlSegmSet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlSegmSet.Controls.Add(this.tabPageSegm3);
            this.tabControlSegmSet.Controls.Add(this.tabPageSegm2);
            this.tabControlSegmSet.Controls.Add(this.tabPageSegm1);
            this.tabControlSegmSet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControlSegmSet.Location = new System.Drawing.Point(16, 16);
            this.tabControlSegmSet.Name = "tabControlSegmSet";
            this.tabControlSegmSet.SelectedIndex = 0;
            this.tabControlSegmSet.Size = new System.Drawing.Size(483, 338);
            this.tabControlSegmSet.TabIndex = 7;
            // 
            // tabPageSegm3
            // 
            this.tabPageSegm3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.tabPageSegm3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabPageSegm3.Location = new System.Drawing.Point(4, 26);
            this.tabPageSegm3.Name = "tabPageSegm3";
            this.tabPageSegm3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSegm3.Size = new System.Drawing.Size(475, 308);
            this.tabPageSegm3.TabIndex = 0;
            this.tabPageSegm3.Text = "3段修调";
            // 
            // tabPageSegm2
            // 
            this.tabPageSegm2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.tabPageSegm2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabPageSegm2.Location = new System.Drawing.Point(4, 26);
            this.tabPageSegm2.Name = "tabPageSegm2";
            this.tabPageSegm2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSegm2.Size = new System.Drawing.Size(475, 308);
            this.tabPageSegm2.TabIndex = 1;
            this.tabPageSegm2.Text = "2段修调";
            // 
            // tabPageSegm1
            // 
            this.tabPageSegm1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.tabPageSegm1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabPageSegm1.Location = new System.Drawing.Point(4, 26);
            this.tabPageSegm1.Name = "tabPageSegm1";
            this.tabPageSegm1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSegm1.Size = new System.Drawing.Size(475, 308);
            this.tabPageSegm1.TabIndex = 2;
            this.tabPageSegm1.Text = "1段修调";
            // 
            // SetSectionGridPageWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(515, 370);
            this.Controls.Add(this.tabControlSegmSet);
            this.Name = "SetSectionGridPageWnd";
            this.Text = "SetSGWnd";
            this.Controls.SetChildIndex(this.tabControlSegmSet, 0);
            this.tabControlSegmSet.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private NWControl.NwTabControl tabControlSegmSet;
        private NWControl.NwTabPage tabPageSegm3;
        private NWControl.NwTabPage tabPageSegm2;
        private NWControl.NwTabPage tabPageSegm1;
    }
}
