namespace TorvaNex.Config.Page
{
    partial class SetSectionGridWnd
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewSectionGrid = new NWControl.NwDataGridView();
            this.rbValue = new NWControl.NwRadioButton();
            this.rbProportion = new NWControl.NwRadioButton();
            this.btnRestDefault = new NWControl.NwButton();
            this.cailDataGridViewCol1 = new Common.Cail.CailDataGridViewCol();
            this.colSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colStype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSegmID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRangeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.collowValueRatio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHighValueRatio = new Common.Cail.CailDataGridViewCol();
            this.collowValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHighValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmptyDefault = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSectionGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewSectionGrid
            // 
            this.dataGridViewSectionGrid.AllowUserToAddRows = false;
            this.dataGridViewSectionGrid.AllowUserToDeleteRows = false;
            this.dataGridViewSectionGrid.AllowUserToResizeColumns = false;
            this.dataGridViewSectionGrid.AllowUserToResizeRows = false;
            this.dataGridViewSectionGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewSectionGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.dataGridViewSectionGrid.bNeedDisableGray = true;
            this.dataGridViewSectionGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewSectionGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewSectionGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSectionGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelect,
            this.colStype,
            this.colSegmID,
            this.colRangeID,
            this.collowValueRatio,
            this.colHighValueRatio,
            this.collowValue,
            this.colHighValue,
            this.colEmptyDefault});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewSectionGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewSectionGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewSectionGrid.EnableHeadersVisualStyles = false;
            this.dataGridViewSectionGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(83)))), ((int)(((byte)(96)))));
            this.dataGridViewSectionGrid.Location = new System.Drawing.Point(12, 34);
            this.dataGridViewSectionGrid.Name = "dataGridViewSectionGrid";
            this.dataGridViewSectionGrid.RowHeadersVisible = false;
            this.dataGridViewSectionGrid.RowTemplate.Height = 23;
            this.dataGridViewSectionGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSectionGrid.Size = new System.Drawing.Size(551, 438);
            this.dataGridViewSectionGrid.TabIndex = 4;
            this.dataGridViewSectionGrid.VirtualMode = true;
            this.dataGridViewSectionGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridViewSectionGrid_CellValidating);
            this.dataGridViewSectionGrid.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dataGridViewSectionGrid_CellValueNeeded);
            // 
            // rbValue
            // 
            this.rbValue.AutoEllipsis = true;
            this.rbValue.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbValue.Location = new System.Drawing.Point(101, 8);
            this.rbValue.Name = "rbValue";
            this.rbValue.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.rbValue.Size = new System.Drawing.Size(80, 16);
            this.rbValue.TabIndex = 9;
            this.rbValue.Text = "按数值";
            this.rbValue.UseVisualStyleBackColor = true;
            // 
            // rbProportion
            // 
            this.rbProportion.AutoEllipsis = true;
            this.rbProportion.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.rbProportion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.rbProportion.Location = new System.Drawing.Point(12, 8);
            this.rbProportion.Name = "rbProportion";
            this.rbProportion.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.rbProportion.Size = new System.Drawing.Size(80, 16);
            this.rbProportion.TabIndex = 8;
            this.rbProportion.Text = "按比率";
            this.rbProportion.UseVisualStyleBackColor = true;
            this.rbProportion.CheckedChanged += new System.EventHandler(this.rbProportion_CheckedChanged);
            // 
            // btnRestDefault
            // 
            this.btnRestDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRestDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(99)))), ((int)(((byte)(112)))));
            this.btnRestDefault.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnRestDefault.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnRestDefault.Location = new System.Drawing.Point(488, 5);
            this.btnRestDefault.Name = "btnRestDefault";
            this.btnRestDefault.SelectColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(181)))), ((int)(((byte)(0)))));
            this.btnRestDefault.Size = new System.Drawing.Size(75, 23);
            this.btnRestDefault.TabIndex = 7;
            this.btnRestDefault.Text = "恢复默认";
            this.btnRestDefault.UseVisualStyleBackColor = false;
            this.btnRestDefault.Click += new System.EventHandler(this.btnRestDefault_Click);
            // 
            // cailDataGridViewCol1
            // 
            this.cailDataGridViewCol1.ColType = Common.Cail.ReportColumn.type.percentage;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cailDataGridViewCol1.DefaultCellStyle = dataGridViewCellStyle3;
            this.cailDataGridViewCol1.HeaderText = "高端值(％)";
            this.cailDataGridViewCol1.Name = "cailDataGridViewCol1";
            this.cailDataGridViewCol1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cailDataGridViewCol1.Width = 80;
            // 
            // colSelect
            // 
            this.colSelect.HeaderText = "";
            this.colSelect.Name = "colSelect";
            this.colSelect.Width = 20;
            // 
            // colStype
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colStype.DefaultCellStyle = dataGridViewCellStyle4;
            this.colStype.HeaderText = "类型";
            this.colStype.Name = "colStype";
            this.colStype.ReadOnly = true;
            this.colStype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStype.Width = 70;
            // 
            // colSegmID
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colSegmID.DefaultCellStyle = dataGridViewCellStyle5;
            this.colSegmID.HeaderText = "段号";
            this.colSegmID.Name = "colSegmID";
            this.colSegmID.ReadOnly = true;
            this.colSegmID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSegmID.Width = 40;
            // 
            // colRangeID
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colRangeID.DefaultCellStyle = dataGridViewCellStyle6;
            this.colRangeID.HeaderText = "量程";
            this.colRangeID.Name = "colRangeID";
            this.colRangeID.ReadOnly = true;
            this.colRangeID.Width = 40;
            // 
            // collowValueRatio
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.collowValueRatio.DefaultCellStyle = dataGridViewCellStyle7;
            this.collowValueRatio.HeaderText = "低端值(％)";
            this.collowValueRatio.Name = "collowValueRatio";
            this.collowValueRatio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.collowValueRatio.Width = 80;
            // 
            // colHighValueRatio
            // 
            this.colHighValueRatio.ColType = Common.Cail.ReportColumn.type.percentage;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colHighValueRatio.DefaultCellStyle = dataGridViewCellStyle8;
            this.colHighValueRatio.HeaderText = "高端值(％)";
            this.colHighValueRatio.Name = "colHighValueRatio";
            this.colHighValueRatio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHighValueRatio.Width = 80;
            // 
            // collowValue
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.collowValue.DefaultCellStyle = dataGridViewCellStyle9;
            this.collowValue.HeaderText = "低端值";
            this.collowValue.Name = "collowValue";
            this.collowValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.collowValue.Width = 80;
            // 
            // colHighValue
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colHighValue.DefaultCellStyle = dataGridViewCellStyle10;
            this.colHighValue.HeaderText = "高端值";
            this.colHighValue.Name = "colHighValue";
            this.colHighValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHighValue.Width = 80;
            // 
            // colEmptyDefault
            // 
            this.colEmptyDefault.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEmptyDefault.HeaderText = "";
            this.colEmptyDefault.Name = "colEmptyDefault";
            this.colEmptyDefault.ReadOnly = true;
            // 
            // SetSectionGridWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(575, 484);
            this.Controls.Add(this.rbValue);
            this.Controls.Add(this.rbProportion);
            this.Controls.Add(this.btnRestDefault);
            this.Controls.Add(this.dataGridViewSectionGrid);
            this.Name = "SetSectionGridWnd";
            this.Text = "SetSectionGridWnd";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSectionGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private NWControl.NwDataGridView dataGridViewSectionGrid;
        private NWControl.NwRadioButton rbValue;
        private NWControl.NwRadioButton rbProportion;
        private NWControl.NwButton btnRestDefault;
        private Common.Cail.CailDataGridViewCol cailDataGridViewCol1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStype;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSegmID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRangeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn collowValueRatio;
        private Common.Cail.CailDataGridViewCol colHighValueRatio;
        private System.Windows.Forms.DataGridViewTextBoxColumn collowValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHighValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmptyDefault;
    }
}
