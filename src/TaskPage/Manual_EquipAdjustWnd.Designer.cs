using System.Drawing;
using System.Windows.Forms;
using NWControl;

namespace TorvaNex.TaskPage
{
    partial class Manual_EquipAdjustWnd
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridViewEquipAdjust = new NwDataGridView();
            this.colIcon = new DataGridViewImageColumn();
            this.colType = new DataGridViewTextBoxColumn();
            this.colRangeVal = new DataGridViewTextBoxColumn();
            this.colSegmID = new DataGridViewTextBoxColumn();
            this.colDA_K = new DataGridViewTextBoxColumn();
            this.colDA_B = new DataGridViewTextBoxColumn();
            this.colAD_K = new DataGridViewTextBoxColumn();
            this.colAD_B = new DataGridViewTextBoxColumn();
            this.colafterDA_K = new DataGridViewTextBoxColumn();
            this.colafterDA_B = new DataGridViewTextBoxColumn();
            this.colafterAD_K = new DataGridViewTextBoxColumn();
            this.colafterAD_B = new DataGridViewTextBoxColumn();
            this.colLow = new DataGridViewTextBoxColumn();
            this.colHigh = new DataGridViewTextBoxColumn();
            this.colZeroPointInfo = new DataGridViewTextBoxColumn();
            this.colkong = new DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new NwContextMenuStrip(this.components);
            this.ToolStripReadKB = new NwToolStripMenuItem();
            this.ToolStripManuallyExportCurrData = new NwToolStripMenuItem();
            this.nwToolStripReadZoroPoint = new NwToolStripMenuItem();
            this.imageList1 = new ImageList(this.components);
            this.pnlEquipAdjustControl = new NwPanel();
            this.pnlManualEquip = new NwPanel();
            this.grpShowcase = new NwGroupBox();
            this.btnEquipAdjustStart = new NwButton();
            this.btnEquipAdjustStop = new NwButton();
            this.btnCaliZeroPoint = new NwButton();
            this.lblSelectChl = new NwLabel();
            this.grpFirstPoint = new NwGroupBox();
            this.rbFirstPointSet = new NwRadioButton();
            this.txtFirstPointSet = new NwLimitTextBox();
            this.lblFirstPointShow = new NwLabel();
            this.txtFirstPointShow = new NwLimitTextBox();
            this.btnFirstPointFill = new NwButton();
            this.grpSecondPoint = new NwGroupBox();
            this.rbSecondPointSet = new NwRadioButton();
            this.txtSecondPointSet = new NwLimitTextBox();
            this.lblSecondPointShow = new NwLabel();
            this.txtSecondPointShow = new NwLimitTextBox();
            this.btnSecondPointFill = new NwButton();
            this.grpMult = new NwGroupBox();
            this.lblMult = new NwLabel();
            this.txtMult = new NwLimitTextBox();
            this.lblMultL = new NwLabel();
            this.ckbShuntResistance = new NwCheckBox();
            this.txtShuntResistance = new NwLimitTextBox();
            this.lblShuntResistanceL = new NwLabel();
            this.btnGet = new NwButton();
            this.dataGridViewMeterAssetInfo = new NwDataGridView();
            this.dgvMeterColAssetType = new DataGridViewTextBoxColumn();
            this.dgvMeterColAssetCode = new DataGridViewTextBoxColumn();
            this.dgvMeterColEffective = new DataGridViewCheckBoxColumn();
            this.dgvMeterColRangeType = new DataGridViewTextBoxColumn();
            this.dgvMeterColValidDate = new DataGridViewTextBoxColumn();
            this.dgvMeterColRange = new DataGridViewTextBoxColumn();
            this.dgvMeterColSN = new DataGridViewTextBoxColumn();
            this.dgvMeterColAssetName = new DataGridViewTextBoxColumn();
            this.dgvMeterColNull = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEquipAdjust)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMeterAssetInfo)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.pnlEquipAdjustControl.SuspendLayout();
            this.pnlManualEquip.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewEquipAdjust
            // 
            this.dataGridViewEquipAdjust.AllowUserToAddRows = false;
            this.dataGridViewEquipAdjust.AllowUserToDeleteRows = false;
            this.dataGridViewEquipAdjust.AllowUserToResizeRows = false;
            this.dataGridViewEquipAdjust.BackgroundColor = Color.FromArgb(74, 83, 96);
            this.dataGridViewEquipAdjust.DefaultCellStyle.BackColor = Color.FromArgb(74, 83, 96);
            this.dataGridViewEquipAdjust.DefaultCellStyle.ForeColor = Color.White;
            this.dataGridViewEquipAdjust.GridColor = Color.FromArgb(90, 99, 112);
            this.dataGridViewEquipAdjust.Columns.AddRange(new DataGridViewColumn[] {
            this.colIcon, this.colType, this.colRangeVal, this.colSegmID, this.colDA_K, this.colDA_B, this.colAD_K, this.colAD_B,
            this.colafterDA_K, this.colafterDA_B, this.colafterAD_K, this.colafterAD_B, this.colLow, this.colHigh, this.colZeroPointInfo, this.colkong});
            this.dataGridViewEquipAdjust.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewEquipAdjust.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewEquipAdjust.Location = new Point(0, 0);
            this.dataGridViewEquipAdjust.Size = new Size(730, 600);
            this.dataGridViewEquipAdjust.EnableHeadersVisualStyles = false;
            this.dataGridViewEquipAdjust.Name = "dataGridViewEquipAdjust";
            this.dataGridViewEquipAdjust.ReadOnly = true;
            this.dataGridViewEquipAdjust.RowHeadersVisible = false;
            this.dataGridViewEquipAdjust.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewEquipAdjust.VirtualMode = true;
            this.dataGridViewEquipAdjust.CellValueNeeded += new DataGridViewCellValueEventHandler(this.dataGridViewEquipAdjust_CellValueNeeded);
            this.dataGridViewEquipAdjust.KeyDown += new KeyEventHandler(this.dataGridViewEquipAdjust_KeyDown);
            this.dataGridViewEquipAdjust.MouseDoubleClick += new MouseEventHandler(this.dataGridViewEquipAdjust_MouseDoubleClick);
            // Blank headers: mono heads a column without header text with its name.
            this.colIcon.Name = "colIcon";
            this.colIcon.Width = 24;
            this.colIcon.HeaderText = " ";
            this.colType.Name = "colType";
            this.colRangeVal.Name = "colRangeVal";
            this.colSegmID.Name = "colSegmID";
            this.colDA_K.Name = "colDA_K";
            this.colDA_K.HeaderText = "DA K";
            this.colDA_B.Name = "colDA_B";
            this.colDA_B.HeaderText = "DA B";
            this.colAD_K.Name = "colAD_K";
            this.colAD_K.HeaderText = "AD K";
            this.colAD_B.Name = "colAD_B";
            this.colAD_B.HeaderText = "AD B";
            this.colafterDA_K.Name = "colafterDA_K";
            this.colafterDA_B.Name = "colafterDA_B";
            this.colafterAD_K.Name = "colafterAD_K";
            this.colafterAD_B.Name = "colafterAD_B";
            this.colLow.Name = "colLow";
            this.colHigh.Name = "colHigh";
            this.colZeroPointInfo.Name = "colZeroPointInfo";
            this.colkong.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colkong.Name = "colkong";
            this.colkong.HeaderText = " ";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.ToolStripReadKB, this.ToolStripManuallyExportCurrData, this.nwToolStripReadZoroPoint });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.ToolStripReadKB.Name = "ToolStripReadKB";
            this.ToolStripReadKB.Click += new System.EventHandler(this.ToolStripReadKB_Click);
            this.ToolStripManuallyExportCurrData.Name = "ToolStripManuallyExportCurrData";
            this.ToolStripManuallyExportCurrData.Click += new System.EventHandler(this.ToolStripManuallyExportCurrData_Click);
            this.nwToolStripReadZoroPoint.Name = "nwToolStripReadZoroPoint";
            this.nwToolStripReadZoroPoint.Click += new System.EventHandler(this.nwToolStripReadZoroPoint_Click);
            // 
            // imageList1 (the row state pictures are blank placeholders)
            // 
            this.imageList1.ImageSize = new Size(16, 16);
            this.imageList1.Images.Add("PointToThe", new Bitmap(16, 16));
            this.imageList1.Images.Add("err", new Bitmap(16, 16));
            this.imageList1.Images.Add("ok", new Bitmap(16, 16));
            this.imageList1.Images.Add("kong", new Bitmap(16, 16));
            // 
            // pnlEquipAdjustControl
            // 
            this.pnlEquipAdjustControl.Controls.Add(this.dataGridViewMeterAssetInfo);
            this.pnlEquipAdjustControl.Controls.Add(this.pnlManualEquip);
            this.pnlEquipAdjustControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.pnlEquipAdjustControl.Location = new Point(736, 0);
            this.pnlEquipAdjustControl.Size = new Size(264, 600);
            this.pnlEquipAdjustControl.Name = "pnlEquipAdjustControl";
            // 
            // dataGridViewMeterAssetInfo
            // 
            this.dataGridViewMeterAssetInfo.AllowUserToAddRows = true;
            this.dataGridViewMeterAssetInfo.BackgroundColor = Color.FromArgb(74, 83, 96);
            this.dataGridViewMeterAssetInfo.DefaultCellStyle.BackColor = Color.FromArgb(74, 83, 96);
            this.dataGridViewMeterAssetInfo.DefaultCellStyle.ForeColor = Color.White;
            this.dataGridViewMeterAssetInfo.GridColor = Color.FromArgb(90, 99, 112);
            this.dataGridViewMeterAssetInfo.Columns.AddRange(new DataGridViewColumn[] {
            this.dgvMeterColAssetType, this.dgvMeterColAssetCode, this.dgvMeterColEffective, this.dgvMeterColRangeType, this.dgvMeterColValidDate,
            this.dgvMeterColRange, this.dgvMeterColSN, this.dgvMeterColAssetName, this.dgvMeterColNull});
            this.dataGridViewMeterAssetInfo.Location = new Point(0, 0);
            this.dataGridViewMeterAssetInfo.Size = new Size(264, 110);
            this.dataGridViewMeterAssetInfo.Name = "dataGridViewMeterAssetInfo";
            this.dataGridViewMeterAssetInfo.RowHeadersVisible = false;
            this.dataGridViewMeterAssetInfo.Visible = false;
            this.dataGridViewMeterAssetInfo.CellValidating += new DataGridViewCellValidatingEventHandler(this.dataGridViewMeterAssetInfo_CellValidating);
            this.dataGridViewMeterAssetInfo.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridViewMeterAssetInfo_EditingControlShowing);
            this.dataGridViewMeterAssetInfo.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridViewMeterAssetInfo_CellEndEdit);
            this.dgvMeterColAssetType.Name = "dgvMeterColAssetType";
            this.dgvMeterColAssetType.ReadOnly = true;
            this.dgvMeterColAssetCode.Name = "dgvMeterColAssetCode";
            this.dgvMeterColEffective.Name = "dgvMeterColEffective";
            this.dgvMeterColEffective.ReadOnly = true;
            this.dgvMeterColRangeType.Name = "dgvMeterColRangeType";
            this.dgvMeterColRangeType.ReadOnly = true;
            this.dgvMeterColValidDate.Name = "dgvMeterColValidDate";
            this.dgvMeterColValidDate.ReadOnly = true;
            this.dgvMeterColRange.Name = "dgvMeterColRange";
            this.dgvMeterColRange.ReadOnly = true;
            this.dgvMeterColSN.Name = "dgvMeterColSN";
            this.dgvMeterColSN.ReadOnly = true;
            this.dgvMeterColAssetName.Name = "dgvMeterColAssetName";
            this.dgvMeterColAssetName.ReadOnly = true;
            this.dgvMeterColNull.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgvMeterColNull.Name = "dgvMeterColNull";
            this.dgvMeterColNull.ReadOnly = true;
            // 
            // pnlManualEquip
            // 
            this.pnlManualEquip.Controls.Add(this.grpShowcase);
            this.pnlManualEquip.Controls.Add(this.grpSecondPoint);
            this.pnlManualEquip.Controls.Add(this.grpFirstPoint);
            this.pnlManualEquip.Controls.Add(this.grpMult);
            this.pnlManualEquip.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlManualEquip.Location = new Point(0, 116);
            this.pnlManualEquip.Name = "pnlManualEquip";
            this.pnlManualEquip.Size = new Size(264, 484);
            // 
            // grpMult
            // 
            this.grpMult.Controls.Add(this.lblMult);
            this.grpMult.Controls.Add(this.txtMult);
            this.grpMult.Controls.Add(this.lblMultL);
            this.grpMult.Controls.Add(this.ckbShuntResistance);
            this.grpMult.Controls.Add(this.txtShuntResistance);
            this.grpMult.Controls.Add(this.lblShuntResistanceL);
            this.grpMult.Controls.Add(this.btnGet);
            this.grpMult.Dock = DockStyle.Top;
            this.grpMult.Height = 112;
            this.grpMult.Name = "grpMult";
            this.lblMult.Location = new Point(8, 32);
            this.lblMult.Name = "lblMult";
            this.lblMult.Size = new Size(80, 20);
            this.txtMult.Location = new Point(90, 30);
            this.txtMult.Name = "txtMult";
            this.txtMult.Size = new Size(100, 21);
            this.txtMult.KeyDown += new KeyEventHandler(this.txtMult_KeyDown);
            this.txtMult.KeyPress += new KeyPressEventHandler(this.txtMult_KeyPress);
            this.lblMultL.Location = new Point(194, 32);
            this.lblMultL.Name = "lblMultL";
            this.lblMultL.Size = new Size(30, 20);
            this.lblMultL.Text = "V";
            this.ckbShuntResistance.Location = new Point(8, 60);
            this.ckbShuntResistance.Name = "ckbShuntResistance";
            this.ckbShuntResistance.Size = new Size(80, 20);
            this.ckbShuntResistance.CheckedChanged += new System.EventHandler(this.ckbShuntResistance_CheckedChanged);
            this.txtShuntResistance.Enabled = false;
            this.txtShuntResistance.Location = new Point(90, 58);
            this.txtShuntResistance.Name = "txtShuntResistance";
            this.txtShuntResistance.Size = new Size(100, 21);
            this.lblShuntResistanceL.Location = new Point(194, 60);
            this.lblShuntResistanceL.Name = "lblShuntResistanceL";
            this.lblShuntResistanceL.Size = new Size(40, 20);
            this.lblShuntResistanceL.Text = "mΩ";
            this.btnGet.Location = new Point(90, 86);
            this.btnGet.Name = "btnGet";
            this.btnGet.Size = new Size(100, 26);
            this.btnGet.Click += new System.EventHandler(this.btnGet_Click);
            // 
            // grpFirstPoint
            // 
            this.grpFirstPoint.Controls.Add(this.rbFirstPointSet);
            this.grpFirstPoint.Controls.Add(this.txtFirstPointSet);
            this.grpFirstPoint.Controls.Add(this.lblFirstPointShow);
            this.grpFirstPoint.Controls.Add(this.txtFirstPointShow);
            this.grpFirstPoint.Controls.Add(this.btnFirstPointFill);
            this.grpFirstPoint.Dock = DockStyle.Top;
            this.grpFirstPoint.Height = 92;
            this.grpFirstPoint.Name = "grpFirstPoint";
            this.rbFirstPointSet.Checked = true;
            this.rbFirstPointSet.Location = new Point(8, 30);
            this.rbFirstPointSet.Name = "rbFirstPointSet";
            this.rbFirstPointSet.Size = new Size(80, 20);
            this.rbFirstPointSet.MouseClick += new MouseEventHandler(this.rbFirstPointSet_MouseClick);
            this.txtFirstPointSet.Location = new Point(90, 28);
            this.txtFirstPointSet.Name = "txtFirstPointSet";
            this.txtFirstPointSet.ReadOnly = true;
            this.txtFirstPointSet.Size = new Size(100, 21);
            this.lblFirstPointShow.Location = new Point(8, 60);
            this.lblFirstPointShow.Name = "lblFirstPointShow";
            this.lblFirstPointShow.Size = new Size(80, 20);
            this.txtFirstPointShow.Location = new Point(90, 58);
            this.txtFirstPointShow.Name = "txtFirstPointShow";
            this.txtFirstPointShow.ReadOnly = true;
            this.txtFirstPointShow.Size = new Size(100, 21);
            this.btnFirstPointFill.Location = new Point(194, 56);
            this.btnFirstPointFill.Name = "btnFirstPointFill";
            this.btnFirstPointFill.Size = new Size(56, 26);
            this.btnFirstPointFill.Click += new System.EventHandler(this.btnFirstPointFill_Click);
            // 
            // grpSecondPoint
            // 
            this.grpSecondPoint.Controls.Add(this.rbSecondPointSet);
            this.grpSecondPoint.Controls.Add(this.txtSecondPointSet);
            this.grpSecondPoint.Controls.Add(this.lblSecondPointShow);
            this.grpSecondPoint.Controls.Add(this.txtSecondPointShow);
            this.grpSecondPoint.Controls.Add(this.btnSecondPointFill);
            this.grpSecondPoint.Dock = DockStyle.Top;
            this.grpSecondPoint.Height = 92;
            this.grpSecondPoint.Name = "grpSecondPoint";
            this.rbSecondPointSet.Location = new Point(8, 30);
            this.rbSecondPointSet.Name = "rbSecondPointSet";
            this.rbSecondPointSet.Size = new Size(80, 20);
            this.rbSecondPointSet.MouseClick += new MouseEventHandler(this.rbSecondPointSet_MouseClick);
            this.txtSecondPointSet.Location = new Point(90, 28);
            this.txtSecondPointSet.Name = "txtSecondPointSet";
            this.txtSecondPointSet.ReadOnly = true;
            this.txtSecondPointSet.Size = new Size(100, 21);
            this.lblSecondPointShow.Location = new Point(8, 60);
            this.lblSecondPointShow.Name = "lblSecondPointShow";
            this.lblSecondPointShow.Size = new Size(80, 20);
            this.txtSecondPointShow.Location = new Point(90, 58);
            this.txtSecondPointShow.Name = "txtSecondPointShow";
            this.txtSecondPointShow.ReadOnly = true;
            this.txtSecondPointShow.Size = new Size(100, 21);
            this.btnSecondPointFill.Location = new Point(194, 56);
            this.btnSecondPointFill.Name = "btnSecondPointFill";
            this.btnSecondPointFill.Size = new Size(56, 26);
            this.btnSecondPointFill.Click += new System.EventHandler(this.btnSecondPointFill_Click);
            // 
            // grpShowcase
            // 
            this.grpShowcase.Controls.Add(this.lblSelectChl);
            this.grpShowcase.Controls.Add(this.btnEquipAdjustStart);
            this.grpShowcase.Controls.Add(this.btnEquipAdjustStop);
            this.grpShowcase.Controls.Add(this.btnCaliZeroPoint);
            this.grpShowcase.Dock = DockStyle.Fill;
            this.grpShowcase.Name = "grpShowcase";
            this.lblSelectChl.Location = new Point(8, 30);
            this.lblSelectChl.Name = "lblSelectChl";
            this.lblSelectChl.Size = new Size(240, 20);
            this.btnEquipAdjustStart.Location = new Point(8, 56);
            this.btnEquipAdjustStart.Name = "btnEquipAdjustStart";
            this.btnEquipAdjustStart.Size = new Size(76, 28);
            this.btnEquipAdjustStart.Click += new System.EventHandler(this.btnEquipAdjustStart_Click);
            this.btnEquipAdjustStart.EnabledChanged += new System.EventHandler(this.btnEquipAdjustStart_EnabledChanged);
            this.btnEquipAdjustStop.Location = new Point(90, 56);
            this.btnEquipAdjustStop.Name = "btnEquipAdjustStop";
            this.btnEquipAdjustStop.Size = new Size(76, 28);
            this.btnEquipAdjustStop.Click += new System.EventHandler(this.btnEquipAdjustStop_Click);
            this.btnCaliZeroPoint.Location = new Point(172, 56);
            this.btnCaliZeroPoint.Name = "btnCaliZeroPoint";
            this.btnCaliZeroPoint.Size = new Size(80, 28);
            this.btnCaliZeroPoint.Click += new System.EventHandler(this.btnCaliZeroPoint_Click);
            // 
            // Manual_EquipAdjustWnd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 600);
            this.Controls.Add(this.dataGridViewEquipAdjust);
            this.Controls.Add(this.pnlEquipAdjustControl);
            this.Dock = DockStyle.Fill;
            this.Name = "Manual_EquipAdjustWnd";
            this.Load += new System.EventHandler(this.Manual_EquipAdjustWnd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEquipAdjust)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMeterAssetInfo)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.pnlEquipAdjustControl.ResumeLayout(false);
            this.pnlManualEquip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
