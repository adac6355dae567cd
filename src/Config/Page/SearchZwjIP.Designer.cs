namespace TorvaNex.Config.Page
{
    partial class SearchZwjIP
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpZWJCommuncationMethods = new NWControl.NwGroupBox();
            this.ckbOnlySpeciZwjIP = new NWControl.NwCheckBox();
            this.lblSearServerIP = new NWControl.NwLabel();
            this.DataGridViewSearServerIP = new NWControl.NwDataGridView();
            this.colServerIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new NWControl.NwContextMenuStrip(this.components);
            this.ToolStripDelete = new NWControl.NwToolStripMenuItem();
            this.ckbMSeverIP = new NWControl.NwCheckBox();
            this.dataGridViewSpeciZwjIP = new NWControl.NwDataGridView();
            this.colZwjIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSerIPTableIsModifiedRestTEffect = new NWControl.NwLabel();
            this.grpZWJCommuncationMethods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewSearServerIP)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSpeciZwjIP)).BeginInit();
            this.SuspendLayout();
            // 
            // grpZWJCommuncationMethods
            // 
            this.grpZWJCommuncationMethods.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpZWJCommuncationMethods.BackColor = System.Drawing.Color.FromArgb(48, 56, 65);
            this.grpZWJCommuncationMethods.Controls.Add(this.lblSerIPTableIsModifiedRestTEffect);
            this.grpZWJCommuncationMethods.Controls.Add(this.ckbOnlySpeciZwjIP);
            this.grpZWJCommuncationMethods.Controls.Add(this.lblSearServerIP);
            this.grpZWJCommuncationMethods.Controls.Add(this.DataGridViewSearServerIP);
            this.grpZWJCommuncationMethods.Controls.Add(this.ckbMSeverIP);
            this.grpZWJCommuncationMethods.Controls.Add(this.dataGridViewSpeciZwjIP);
            this.grpZWJCommuncationMethods.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpZWJCommuncationMethods.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.grpZWJCommuncationMethods.Location = new System.Drawing.Point(16, 16);
            this.grpZWJCommuncationMethods.Name = "grpZWJCommuncationMethods";
            this.grpZWJCommuncationMethods.Size = new System.Drawing.Size(483, 338);
            this.grpZWJCommuncationMethods.TabIndex = 5;
            this.grpZWJCommuncationMethods.TabStop = false;
            this.grpZWJCommuncationMethods.Text = "与中位机通讯方式";
            this.grpZWJCommuncationMethods.titleColor = System.Drawing.Color.FromArgb(90, 99, 112);
            this.grpZWJCommuncationMethods.titlePosition = NWControl.eTitlePosition.Top;
            // 
            // ckbOnlySpeciZwjIP
            // 
            this.ckbOnlySpeciZwjIP.AutoSize = true;
            this.ckbOnlySpeciZwjIP.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbOnlySpeciZwjIP.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ckbOnlySpeciZwjIP.Location = new System.Drawing.Point(6, 172);
            this.ckbOnlySpeciZwjIP.Name = "ckbOnlySpeciZwjIP";
            this.ckbOnlySpeciZwjIP.SelectColor = System.Drawing.Color.FromArgb(248, 181, 0);
            this.ckbOnlySpeciZwjIP.Size = new System.Drawing.Size(158, 21);
            this.ckbOnlySpeciZwjIP.TabIndex = 13;
            this.ckbOnlySpeciZwjIP.Text = "是否只搜索指定中位机IP";
            this.ckbOnlySpeciZwjIP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckbOnlySpeciZwjIP.UseVisualStyleBackColor = true;
            this.ckbOnlySpeciZwjIP.CheckedChanged += new System.EventHandler(this.ckbSpeciZwjIP_CheckedChanged);
            // 
            // lblSearServerIP
            // 
            this.lblSearServerIP.AutoSize = true;
            this.lblSearServerIP.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblSearServerIP.Location = new System.Drawing.Point(6, 23);
            this.lblSearServerIP.Name = "lblSearServerIP";
            this.lblSearServerIP.Size = new System.Drawing.Size(299, 17);
            this.lblSearServerIP.TabIndex = 12;
            this.lblSearServerIP.Text = "BTS服务器所在电脑IP(搜索BTS服务器下连接的中位机)";
            // 
            // DataGridViewSearServerIP
            // 
            this.DataGridViewSearServerIP.AllowUserToResizeColumns = false;
            this.DataGridViewSearServerIP.AllowUserToResizeRows = false;
            this.DataGridViewSearServerIP.BackgroundColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.DataGridViewSearServerIP.bNeedDisableGray = false;
            this.DataGridViewSearServerIP.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(90, 99, 112);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataGridViewSearServerIP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DataGridViewSearServerIP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridViewSearServerIP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colServerIP});
            this.DataGridViewSearServerIP.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(90, 99, 112);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(248, 181, 0);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataGridViewSearServerIP.DefaultCellStyle = dataGridViewCellStyle2;
            this.DataGridViewSearServerIP.EnableHeadersVisualStyles = false;
            this.DataGridViewSearServerIP.GridColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.DataGridViewSearServerIP.Location = new System.Drawing.Point(91, 64);
            this.DataGridViewSearServerIP.Name = "DataGridViewSearServerIP";
            this.DataGridViewSearServerIP.RowHeadersVisible = false;
            this.DataGridViewSearServerIP.RowTemplate.Height = 23;
            this.DataGridViewSearServerIP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridViewSearServerIP.Size = new System.Drawing.Size(170, 107);
            this.DataGridViewSearServerIP.TabIndex = 11;
            // 
            // colServerIP
            // 
            this.colServerIP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colServerIP.DefaultCellStyle = dataGridViewCellStyle3;
            this.colServerIP.HeaderText = "服务器IP";
            this.colServerIP.Name = "colServerIP";
            this.colServerIP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.contextMenuStrip1.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripDelete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 26);
            // 
            // ToolStripDelete
            // 
            this.ToolStripDelete.BackColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.ToolStripDelete.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ToolStripDelete.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ToolStripDelete.Name = "ToolStripDelete";
            this.ToolStripDelete.SelectColor = System.Drawing.Color.FromArgb(248, 181, 0);
            this.ToolStripDelete.Size = new System.Drawing.Size(100, 22);
            this.ToolStripDelete.Text = "删除";
            this.ToolStripDelete.Click += new System.EventHandler(this.ToolStripDelete_Click);
            // 
            // ckbMSeverIP
            // 
            this.ckbMSeverIP.AutoSize = true;
            this.ckbMSeverIP.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ckbMSeverIP.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ckbMSeverIP.Location = new System.Drawing.Point(91, 315);
            this.ckbMSeverIP.Name = "ckbMSeverIP";
            this.ckbMSeverIP.SelectColor = System.Drawing.Color.FromArgb(248, 181, 0);
            this.ckbMSeverIP.Size = new System.Drawing.Size(199, 21);
            this.ckbMSeverIP.TabIndex = 10;
            this.ckbMSeverIP.Text = "将指定zwj的服务IP修改为本机IP";
            this.ckbMSeverIP.UseVisualStyleBackColor = true;
            // 
            // dataGridViewSpeciZwjIP
            // 
            this.dataGridViewSpeciZwjIP.AllowUserToResizeColumns = false;
            this.dataGridViewSpeciZwjIP.AllowUserToResizeRows = false;
            this.dataGridViewSpeciZwjIP.BackgroundColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.dataGridViewSpeciZwjIP.bNeedDisableGray = false;
            this.dataGridViewSpeciZwjIP.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(90, 99, 112);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewSpeciZwjIP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewSpeciZwjIP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSpeciZwjIP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colZwjIP});
            this.dataGridViewSpeciZwjIP.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(90, 99, 112);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(248, 181, 0);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewSpeciZwjIP.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewSpeciZwjIP.EnableHeadersVisualStyles = false;
            this.dataGridViewSpeciZwjIP.GridColor = System.Drawing.Color.FromArgb(74, 83, 96);
            this.dataGridViewSpeciZwjIP.Location = new System.Drawing.Point(91, 201);
            this.dataGridViewSpeciZwjIP.Name = "dataGridViewSpeciZwjIP";
            this.dataGridViewSpeciZwjIP.RowHeadersVisible = false;
            this.dataGridViewSpeciZwjIP.RowTemplate.Height = 23;
            this.dataGridViewSpeciZwjIP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSpeciZwjIP.Size = new System.Drawing.Size(170, 107);
            this.dataGridViewSpeciZwjIP.TabIndex = 9;
            // 
            // colZwjIP
            // 
            this.colZwjIP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colZwjIP.DefaultCellStyle = dataGridViewCellStyle6;
            this.colZwjIP.HeaderText = "指定中位机IP";
            this.colZwjIP.Name = "colZwjIP";
            this.colZwjIP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblSerIPTableIsModifiedRestTEffect
            // 
            this.lblSerIPTableIsModifiedRestTEffect.AutoSize = true;
            this.lblSerIPTableIsModifiedRestTEffect.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblSerIPTableIsModifiedRestTEffect.Location = new System.Drawing.Point(88, 42);
            this.lblSerIPTableIsModifiedRestTEffect.Name = "lblSerIPTableIsModifiedRestTEffect";
            this.lblSerIPTableIsModifiedRestTEffect.Size = new System.Drawing.Size(187, 17);
            this.lblSerIPTableIsModifiedRestTEffect.TabIndex = 14;
            this.lblSerIPTableIsModifiedRestTEffect.Text = "服务器IP表修改后，重启软件生效";
            // 
            // SearchZwjIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(515, 370);
            this.Controls.Add(this.grpZWJCommuncationMethods);
            this.Name = "SearchZwjIP";
            this.Text = "";
            this.Controls.SetChildIndex(this.grpZWJCommuncationMethods, 0);
            this.grpZWJCommuncationMethods.ResumeLayout(false);
            this.grpZWJCommuncationMethods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridViewSearServerIP)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSpeciZwjIP)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NWControl.NwGroupBox grpZWJCommuncationMethods;
        private NWControl.NwDataGridView dataGridViewSpeciZwjIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZwjIP;
        private NWControl.NwContextMenuStrip contextMenuStrip1;
        private NWControl.NwToolStripMenuItem ToolStripDelete;
        private NWControl.NwCheckBox ckbMSeverIP;
        private NWControl.NwCheckBox ckbOnlySpeciZwjIP;
        private NWControl.NwLabel lblSearServerIP;
        private NWControl.NwDataGridView DataGridViewSearServerIP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colServerIP;
        private NWControl.NwLabel lblSerIPTableIsModifiedRestTEffect;
    }
}
