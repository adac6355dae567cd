namespace TorvaNex.Laboratory.config
{
    partial class LabTechnicalManagWnd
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpTechnicalIndexManagement = new NWControl.NwGroupBox();
            this.dgvTechnicalIndexManagement = new NWControl.NwDataGridView();
            this.colTechIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTechType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTechModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCaliInfoCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTechFill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsTechnicalIndicators = new NWControl.NwContextMenuStrip(this.components);
            this.toolStripShow = new NWControl.NwToolStripMenuItem();
            this.grpStandardInfoManagement = new NWControl.NwGroupBox();
            this.dgvStandardInfoManagement = new NWControl.NwDataGridView();
            this.colcaliInfoIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colcaliInfoserialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colcaliInfoAssetNumbers = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colcaliInfoCaliTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colcaliInfoFailureTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colcaliInfoFill = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsCaliInfo = new NWControl.NwContextMenuStrip(this.components);
            this.ToolStripCINew = new NWControl.NwToolStripMenuItem();
            this.ToolStripCIEdit = new NWControl.NwToolStripMenuItem();
            this.ToolStripDelete = new NWControl.NwToolStripMenuItem();
            this.ToolStripAllDelete = new NWControl.NwToolStripMenuItem();
            this.grpTechnicalIndexManagement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTechnicalIndexManagement)).BeginInit();
            this.cmsTechnicalIndicators.SuspendLayout();
            this.grpStandardInfoManagement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStandardInfoManagement)).BeginInit();
            this.cmsCaliInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTechnicalIndexManagement
            // 
            this.grpTechnicalIndexManagement.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTechnicalIndexManagement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpTechnicalIndexManagement.Controls.Add(this.dgvTechnicalIndexManagement);
            this.grpTechnicalIndexManagement.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpTechnicalIndexManagement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpTechnicalIndexManagement.Location = new System.Drawing.Point(12, 12);
            this.grpTechnicalIndexManagement.Name = "grpTechnicalIndexManagement";
            this.grpTechnicalIndexManagement.Size = new System.Drawing.Size(651, 195);
            this.grpTechnicalIndexManagement.TabIndex = 3;
            this.grpTechnicalIndexManagement.TabStop = false;
            this.grpTechnicalIndexManagement.Text = "技术指标管理";
            this.grpTechnicalIndexManagement.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpTechnicalIndexManagement.titlePosition = NWControl.eTitlePosition.eTitleMiddle;
            // 
            // dgvTechnicalIndexManagement
            // 
            this.dgvTechnicalIndexManagement.AllowUserToAddRows = false;
            this.dgvTechnicalIndexManagement.AllowUserToDeleteRows = false;
            this.dgvTechnicalIndexManagement.AllowUserToResizeRows = false;
            this.dgvTechnicalIndexManagement.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.dgvTechnicalIndexManagement.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvTechnicalIndexManagement.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTechnicalIndexManagement.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTechIndex,
            this.colTechType,
            this.colTechModel,
            this.colCaliInfoCount,
            this.colTechFill});
            this.dgvTechnicalIndexManagement.ContextMenuStrip = this.cmsTechnicalIndicators;
            this.dgvTechnicalIndexManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTechnicalIndexManagement.EnableHeadersVisualStyles = false;
            this.dgvTechnicalIndexManagement.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.dgvTechnicalIndexManagement.Location = new System.Drawing.Point(3, 19);
            this.dgvTechnicalIndexManagement.Name = "dgvTechnicalIndexManagement";
            this.dgvTechnicalIndexManagement.RowHeadersVisible = false;
            this.dgvTechnicalIndexManagement.RowTemplate.Height = 23;
            this.dgvTechnicalIndexManagement.Size = new System.Drawing.Size(645, 173);
            this.dgvTechnicalIndexManagement.TabIndex = 0;
            this.dgvTechnicalIndexManagement.VirtualMode = true;
            this.dgvTechnicalIndexManagement.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvTechnicalIndexManagement_CellValueNeeded);
            this.dgvTechnicalIndexManagement.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvTechnicalIndexManagement_MouseDoubleClick);
            // 
            // colTechIndex
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colTechIndex.DefaultCellStyle = dataGridViewCellStyle1;
            this.colTechIndex.HeaderText = "序号";
            this.colTechIndex.Name = "colTechIndex";
            this.colTechIndex.ReadOnly = true;
            this.colTechIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTechIndex.Width = 40;
            // 
            // colTechType
            // 
            this.colTechType.HeaderText = "类型";
            this.colTechType.Name = "colTechType";
            this.colTechType.ReadOnly = true;
            this.colTechType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTechType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTechType.Width = 60;
            // 
            // colTechModel
            // 
            this.colTechModel.HeaderText = "型号";
            this.colTechModel.Name = "colTechModel";
            this.colTechModel.ReadOnly = true;
            this.colTechModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTechModel.Width = 300;
            // 
            // colCaliInfoCount
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCaliInfoCount.DefaultCellStyle = dataGridViewCellStyle2;
            this.colCaliInfoCount.HeaderText = "校准信息数量";
            this.colCaliInfoCount.Name = "colCaliInfoCount";
            this.colCaliInfoCount.ReadOnly = true;
            this.colCaliInfoCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTechFill
            // 
            this.colTechFill.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colTechFill.HeaderText = "";
            this.colTechFill.Name = "colTechFill";
            this.colTechFill.ReadOnly = true;
            // 
            // cmsTechnicalIndicators
            // 
            this.cmsTechnicalIndicators.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.cmsTechnicalIndicators.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmsTechnicalIndicators.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripShow});
            this.cmsTechnicalIndicators.Name = "contextMenuStrip1";
            this.cmsTechnicalIndicators.Size = new System.Drawing.Size(101, 26);
            // 
            // toolStripShow
            // 
            this.toolStripShow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.toolStripShow.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.toolStripShow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.toolStripShow.Name = "toolStripShow";
            this.toolStripShow.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.toolStripShow.Size = new System.Drawing.Size(100, 22);
            this.toolStripShow.Text = "查看";
            this.toolStripShow.Click += new System.EventHandler(this.toolStripShow_Click);
            // 
            // grpStandardInfoManagement
            // 
            this.grpStandardInfoManagement.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpStandardInfoManagement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
            this.grpStandardInfoManagement.Controls.Add(this.dgvStandardInfoManagement);
            this.grpStandardInfoManagement.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.grpStandardInfoManagement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.grpStandardInfoManagement.Location = new System.Drawing.Point(12, 213);
            this.grpStandardInfoManagement.Name = "grpStandardInfoManagement";
            this.grpStandardInfoManagement.Size = new System.Drawing.Size(651, 277);
            this.grpStandardInfoManagement.TabIndex = 2;
            this.grpStandardInfoManagement.TabStop = false;
            this.grpStandardInfoManagement.Text = "校准信息管理";
            this.grpStandardInfoManagement.titleColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.grpStandardInfoManagement.titlePosition = NWControl.eTitlePosition.eTitleMiddle;
            // 
            // dgvStandardInfoManagement
            // 
            this.dgvStandardInfoManagement.AllowUserToAddRows = false;
            this.dgvStandardInfoManagement.AllowUserToDeleteRows = false;
            this.dgvStandardInfoManagement.AllowUserToResizeRows = false;
            this.dgvStandardInfoManagement.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.dgvStandardInfoManagement.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvStandardInfoManagement.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStandardInfoManagement.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colcaliInfoIndex,
            this.colcaliInfoserialNumber,
            this.colcaliInfoAssetNumbers,
            this.colcaliInfoCaliTime,
            this.colcaliInfoFailureTime,
            this.colcaliInfoFill});
            this.dgvStandardInfoManagement.ContextMenuStrip = this.cmsCaliInfo;
            this.dgvStandardInfoManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStandardInfoManagement.EnableHeadersVisualStyles = false;
            this.dgvStandardInfoManagement.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.dgvStandardInfoManagement.Location = new System.Drawing.Point(3, 19);
            this.dgvStandardInfoManagement.Name = "dgvStandardInfoManagement";
            this.dgvStandardInfoManagement.RowHeadersVisible = false;
            this.dgvStandardInfoManagement.RowTemplate.Height = 23;
            this.dgvStandardInfoManagement.Size = new System.Drawing.Size(645, 255);
            this.dgvStandardInfoManagement.TabIndex = 1;
            this.dgvStandardInfoManagement.VirtualMode = true;
            this.dgvStandardInfoManagement.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgvStandardInfoManagement_CellValueNeeded);
            this.dgvStandardInfoManagement.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvStandardInfoManagement_MouseDoubleClick);
            // 
            // colcaliInfoIndex
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colcaliInfoIndex.DefaultCellStyle = dataGridViewCellStyle3;
            this.colcaliInfoIndex.HeaderText = "序号";
            this.colcaliInfoIndex.Name = "colcaliInfoIndex";
            this.colcaliInfoIndex.ReadOnly = true;
            this.colcaliInfoIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colcaliInfoIndex.Width = 40;
            // 
            // colcaliInfoserialNumber
            // 
            this.colcaliInfoserialNumber.HeaderText = "序列号";
            this.colcaliInfoserialNumber.Name = "colcaliInfoserialNumber";
            this.colcaliInfoserialNumber.ReadOnly = true;
            this.colcaliInfoserialNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colcaliInfoserialNumber.Width = 150;
            // 
            // colcaliInfoAssetNumbers
            // 
            this.colcaliInfoAssetNumbers.HeaderText = "资产编号";
            this.colcaliInfoAssetNumbers.Name = "colcaliInfoAssetNumbers";
            this.colcaliInfoAssetNumbers.ReadOnly = true;
            this.colcaliInfoAssetNumbers.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colcaliInfoAssetNumbers.Width = 150;
            // 
            // colcaliInfoCaliTime
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colcaliInfoCaliTime.DefaultCellStyle = dataGridViewCellStyle4;
            this.colcaliInfoCaliTime.HeaderText = "校准日期";
            this.colcaliInfoCaliTime.Name = "colcaliInfoCaliTime";
            this.colcaliInfoCaliTime.ReadOnly = true;
            this.colcaliInfoCaliTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colcaliInfoFailureTime
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colcaliInfoFailureTime.DefaultCellStyle = dataGridViewCellStyle5;
            this.colcaliInfoFailureTime.HeaderText = "失效日期";
            this.colcaliInfoFailureTime.Name = "colcaliInfoFailureTime";
            this.colcaliInfoFailureTime.ReadOnly = true;
            this.colcaliInfoFailureTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colcaliInfoFill
            // 
            this.colcaliInfoFill.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colcaliInfoFill.HeaderText = "";
            this.colcaliInfoFill.Name = "colcaliInfoFill";
            this.colcaliInfoFill.ReadOnly = true;
            this.colcaliInfoFill.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cmsCaliInfo
            // 
            this.cmsCaliInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.cmsCaliInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmsCaliInfo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripCINew,
            this.ToolStripCIEdit,
            this.ToolStripDelete,
            this.ToolStripAllDelete});
            this.cmsCaliInfo.Name = "contextMenuStrip1";
            this.cmsCaliInfo.Size = new System.Drawing.Size(125, 92);
            // 
            // ToolStripCINew
            // 
            this.ToolStripCINew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.ToolStripCINew.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ToolStripCINew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ToolStripCINew.Name = "ToolStripCINew";
            this.ToolStripCINew.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ToolStripCINew.Size = new System.Drawing.Size(124, 22);
            this.ToolStripCINew.Text = "新增";
            this.ToolStripCINew.Click += new System.EventHandler(this.ToolStripNew_Click);
            // 
            // ToolStripCIEdit
            // 
            this.ToolStripCIEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.ToolStripCIEdit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ToolStripCIEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ToolStripCIEdit.Name = "ToolStripCIEdit";
            this.ToolStripCIEdit.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ToolStripCIEdit.Size = new System.Drawing.Size(124, 22);
            this.ToolStripCIEdit.Text = "编辑";
            this.ToolStripCIEdit.Click += new System.EventHandler(this.ToolStripCIEdit_Click);
            // 
            // ToolStripDelete
            // 
            this.ToolStripDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.ToolStripDelete.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ToolStripDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ToolStripDelete.Name = "ToolStripDelete";
            this.ToolStripDelete.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ToolStripDelete.Size = new System.Drawing.Size(124, 22);
            this.ToolStripDelete.Text = "删除";
            this.ToolStripDelete.Click += new System.EventHandler(this.ToolStripDelete_Click);
            // 
            // ToolStripAllDelete
            // 
            this.ToolStripAllDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.ToolStripAllDelete.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ToolStripAllDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ToolStripAllDelete.Name = "ToolStripAllDelete";
            this.ToolStripAllDelete.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.ToolStripAllDelete.Size = new System.Drawing.Size(124, 22);
            this.ToolStripAllDelete.Text = "全部删除";
            this.ToolStripAllDelete.Click += new System.EventHandler(this.ToolStripAllDelete_Click);
            // 
            // LabTechnicalManagWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(675, 502);
            this.Controls.Add(this.grpTechnicalIndexManagement);
            this.Controls.Add(this.grpStandardInfoManagement);
            this.Name = "LabTechnicalManagWnd";
            this.Text = "LabTechnicalManagWnd";
            this.Load += new System.EventHandler(this.LabTechnicalManagWnd_Load);
            this.grpTechnicalIndexManagement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTechnicalIndexManagement)).EndInit();
            this.cmsTechnicalIndicators.ResumeLayout(false);
            this.grpStandardInfoManagement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStandardInfoManagement)).EndInit();
            this.cmsCaliInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private NWControl.NwGroupBox grpTechnicalIndexManagement;
        private NWControl.NwDataGridView dgvTechnicalIndexManagement;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTechIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTechType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTechModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCaliInfoCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTechFill;
        private NWControl.NwGroupBox grpStandardInfoManagement;
        private NWControl.NwDataGridView dgvStandardInfoManagement;
        private System.Windows.Forms.DataGridViewTextBoxColumn colcaliInfoIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colcaliInfoserialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colcaliInfoAssetNumbers;
        private System.Windows.Forms.DataGridViewTextBoxColumn colcaliInfoCaliTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colcaliInfoFailureTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colcaliInfoFill;
        private NWControl.NwContextMenuStrip cmsCaliInfo;
        private NWControl.NwToolStripMenuItem ToolStripCINew;
        private NWControl.NwToolStripMenuItem ToolStripCIEdit;
        private NWControl.NwToolStripMenuItem ToolStripDelete;
        private NWControl.NwToolStripMenuItem ToolStripAllDelete;
        private NWControl.NwContextMenuStrip cmsTechnicalIndicators;
        private NWControl.NwToolStripMenuItem toolStripShow;
    }
}
