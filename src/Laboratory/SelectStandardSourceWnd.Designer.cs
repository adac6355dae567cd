namespace TorvaNex.Laboratory
{
    partial class SelectStandardSourceWnd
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblSelectMultimeter = new NWControl.NwLabel();
            this.cmbSelectMultimeter = new NWControl.NwComboBox();
            this.lblSelectShunt = new NWControl.NwLabel();
            this.dataGridViewSelectShunt = new NWControl.NwDataGridView();
            this.colRangeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRangeValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShuntNumber = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colFIll = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new NWControl.NwButton();
            this.btnCancel = new NWControl.NwButton();
            this.lblTUR = new NWControl.NwLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSelectShunt)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSelectMultimeter
            // 
            this.lblSelectMultimeter.AutoEllipsis = true;
            this.lblSelectMultimeter.Location = new System.Drawing.Point(11, 47);
            this.lblSelectMultimeter.Name = "lblSelectMultimeter";
            this.lblSelectMultimeter.Size = new System.Drawing.Size(76, 12);
            this.lblSelectMultimeter.TabIndex = 0;
            this.lblSelectMultimeter.Text = "选择万用表";
            // 
            // cmbSelectMultimeter
            // 
            this.cmbSelectMultimeter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectMultimeter.FormattingEnabled = true;
            this.cmbSelectMultimeter.Location = new System.Drawing.Point(93, 43);
            this.cmbSelectMultimeter.Name = "cmbSelectMultimeter";
            this.cmbSelectMultimeter.Size = new System.Drawing.Size(254, 20);
            this.cmbSelectMultimeter.TabIndex = 1;
            this.cmbSelectMultimeter.SelectedIndexChanged += new System.EventHandler(this.cmbSelectMultimeter_SelectedIndexChanged);
            // 
            // lblSelectShunt
            // 
            this.lblSelectShunt.AutoEllipsis = true;
            this.lblSelectShunt.Location = new System.Drawing.Point(11, 73);
            this.lblSelectShunt.Name = "lblSelectShunt";
            this.lblSelectShunt.Size = new System.Drawing.Size(76, 12);
            this.lblSelectShunt.TabIndex = 2;
            this.lblSelectShunt.Text = "选择分流器";
            // 
            // dataGridViewSelectShunt
            // 
            this.dataGridViewSelectShunt.AllowUserToAddRows = false;
            this.dataGridViewSelectShunt.AllowUserToDeleteRows = false;
            this.dataGridViewSelectShunt.AllowUserToResizeRows = false;
            this.dataGridViewSelectShunt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewSelectShunt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSelectShunt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRangeID,
            this.colRangeValue,
            this.colShuntNumber,
            this.colFIll});
            this.dataGridViewSelectShunt.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewSelectShunt.Location = new System.Drawing.Point(93, 69);
            this.dataGridViewSelectShunt.Name = "dataGridViewSelectShunt";
            this.dataGridViewSelectShunt.RowHeadersVisible = false;
            this.dataGridViewSelectShunt.RowTemplate.Height = 23;
            this.dataGridViewSelectShunt.Size = new System.Drawing.Size(432, 169);
            this.dataGridViewSelectShunt.TabIndex = 3;
            this.dataGridViewSelectShunt.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewSelectShunt_CellValueChanged);
            // 
            // colRangeID
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colRangeID.DefaultCellStyle = dataGridViewCellStyle1;
            this.colRangeID.HeaderText = "量程号";
            this.colRangeID.Name = "colRangeID";
            this.colRangeID.ReadOnly = true;
            this.colRangeID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRangeID.Width = 70;
            // 
            // colRangeValue
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colRangeValue.DefaultCellStyle = dataGridViewCellStyle2;
            this.colRangeValue.HeaderText = "量程值(mA)";
            this.colRangeValue.Name = "colRangeValue";
            this.colRangeValue.ReadOnly = true;
            this.colRangeValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colShuntNumber
            // 
            this.colShuntNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colShuntNumber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colShuntNumber.HeaderText = "分流器编号";
            this.colShuntNumber.Name = "colShuntNumber";
            this.colShuntNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colFIll
            // 
            this.colFIll.HeaderText = "";
            this.colFIll.Name = "colFIll";
            this.colFIll.ReadOnly = true;
            this.colFIll.Width = 30;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(369, 247);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(450, 247);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblTUR
            // 
            this.lblTUR.AutoSize = true;
            this.lblTUR.Location = new System.Drawing.Point(11, 253);
            this.lblTUR.Name = "lblTUR";
            this.lblTUR.Size = new System.Drawing.Size(0, 12);
            this.lblTUR.TabIndex = 6;
            // 
            // SelectStandardSourceWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(537, 282);
            this.Controls.Add(this.lblTUR);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dataGridViewSelectShunt);
            this.Controls.Add(this.lblSelectShunt);
            this.Controls.Add(this.cmbSelectMultimeter);
            this.Controls.Add(this.lblSelectMultimeter);
            this.Name = "SelectStandardSourceWnd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择标准源";
            this.Load += new System.EventHandler(this.SelectStandardSourceWnd_Load);
            this.Controls.SetChildIndex(this.lblSelectMultimeter, 0);
            this.Controls.SetChildIndex(this.cmbSelectMultimeter, 0);
            this.Controls.SetChildIndex(this.lblSelectShunt, 0);
            this.Controls.SetChildIndex(this.dataGridViewSelectShunt, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblTUR, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSelectShunt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private NWControl.NwLabel lblSelectMultimeter;
        private NWControl.NwComboBox cmbSelectMultimeter;
        private NWControl.NwLabel lblSelectShunt;
        private NWControl.NwDataGridView dataGridViewSelectShunt;
        private NWControl.NwButton btnOK;
        private NWControl.NwButton btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRangeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRangeValue;
        private System.Windows.Forms.DataGridViewComboBoxColumn colShuntNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFIll;
        private NWControl.NwLabel lblTUR;
    }
}
