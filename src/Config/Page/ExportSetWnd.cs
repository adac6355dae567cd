/*
 * Edits the export rules held in _configCail.listExConfigpItem through a grid whose rows each pick
 * a test type, an output format, a template, a directory name and a file name. ShowHide fills the
 * type choices and rebuilds one row per saved rule. VerifyParameIsLegal reads every row back into
 * that list and rejects blank cells or clashing outputs. When a type or format cell is edited, a
 * SelectionChangeCommitted handler narrows that row's format and template choices, and CellEndEdit
 * detaches it. Directory and file name cells are read-only and change only through the dialog
 * opened by a double-click.
 */
using Common;
using Common.Cail;
using Common.OperaDataGridView;
using Common.Resource;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TorvaNex.Config.Page
{
    /// <summary>
    /// Configuration page whose rule list is rebuilt by ShowHide and written back by
    /// VerifyParameIsLegal.
    /// </summary>
    public class ExportSetWnd : CailPageBasisWnd
    {
        /// <summary>
        /// Editing control of the type or format cell being edited, kept so CellEndEdit can detach
        /// the handler that EditingControlShowing attached; null when no such edit is active.
        /// </summary>
        private ComboBox _comboBox;

        private IContainer components;

        private NWControl.NwDataGridView dataGridViewExportSet;

        private DataGridViewComboBoxColumn colType;

        private DataGridViewComboBoxColumn colFormat;

        private DataGridViewComboBoxColumn colTemplate;

        private DataGridViewTextBoxColumn colDirectoryName;

        private CailDataGridViewCol colFileName;

        /// <summary>
        /// Narrow, read-only column with an empty header that RefreshLanguage leaves untouched.
        /// </summary>
        private DataGridViewTextBoxColumn colFIll;

        private NWControl.NwContextMenuStrip contextMenuStrip1;

        private NWControl.NwToolStripMenuItem ToolStripDelete;

        public ExportSetWnd()
        {
            // InitializeComponent sets fixed header text, so RefreshLanguage must run after it to
            // replace that text with localized strings.
            InitializeComponent();
            this.RefreshLanguage();
        }

        public void RefreshLanguage()
        {
            this.colType.HeaderText = Resource.type;
            this.colFormat.HeaderText = Resource.Format;
            this.colTemplate.HeaderText = Resource.template;
            this.colDirectoryName.HeaderText = Resource.directory;
            this.colFileName.HeaderText = Resource.fileName;
            this.ToolStripDelete.Text = Resource.delete;
        }

        /// <summary>
        /// The list is cleared before the rows are read, so a rejection leaves it holding only the
        /// rows read before the failing check.
        /// </summary>
        public override bool VerifyParameIsLegal()
        {
            try
            {
                this._configCail.listExConfigpItem.Clear();
                // Stops one short of RowCount because adding rows is left enabled, so the last row
                // is the grid's empty new-row placeholder.
                for (int i = 0; i < this.dataGridViewExportSet.RowCount - 1; i++)
                {
                    // EditedFormattedValue is read so a cell still in edit mode contributes the
                    // text on screen, not its last committed value.
                    string typeText = this.dataGridViewExportSet.Rows[i].Cells[this.colType.Index].EditedFormattedValue.ToString();
                    string formatText = this.dataGridViewExportSet.Rows[i].Cells[this.colFormat.Index].EditedFormattedValue.ToString();
                    string templateText = this.dataGridViewExportSet.Rows[i].Cells[this.colTemplate.Index].EditedFormattedValue.ToString();
                    string dirName = this.dataGridViewExportSet.Rows[i].Cells[this.colDirectoryName.Index].EditedFormattedValue.ToString();
                    string fileName = this.dataGridViewExportSet.Rows[i].Cells[this.colFileName.Index].EditedFormattedValue.ToString();
                    if (string.IsNullOrWhiteSpace(typeText) || string.IsNullOrWhiteSpace(formatText) || string.IsNullOrWhiteSpace(templateText) || string.IsNullOrWhiteSpace(dirName) || string.IsNullOrWhiteSpace(fileName))
                    {
                        // The message shows a 1-based row number, so a blank cell in row index 2
                        // reports row 3.
                        NWControl.frmMessageBox.Show(string.Format(Resource1.ExportDataContentInRowTableCannotBeEmpty, i + 1));
                        return false;
                    }
                    var exConfigpItem = new ExConfigpItem ();
                    exConfigpItem.caliTestType = CailEnum.TextToCaliTestType(typeText);
                    exConfigpItem.exportType = CailEnum.TextToeExportType(formatText);
                    exConfigpItem.customExpTemplate = CailEnum.TextToCustomExpTemplate(templateText);
                    exConfigpItem.dirName = dirName;
                    exConfigpItem.fileName = fileName;
                    this._configCail.listExConfigpItem.Add(exConfigpItem);
                }
                // Compares every pair once (k starts after j) and stops at the first clash. The
                // test type is not part of the key. So (BSN, txt, "out", "a") and
                // (VersionVerifiCation, txt, "out", "a") are rejected even though their types
                // differ, and the message names both types. Strings are compared case-sensitively,
                // so "Out" and "out" do not clash.
                for (int j = 0; j < this._configCail.listExConfigpItem.Count; j++)
                {
                    ExConfigpItem item = this._configCail.listExConfigpItem[j];
                    for (int k = j + 1; k < this._configCail.listExConfigpItem.Count; k++)
                    {
                        ExConfigpItem other = this._configCail.listExConfigpItem[k];
                        if (item.exportType == other.exportType && item.dirName == other.dirName && item.fileName == other.fileName)
                        {
                            NWControl.frmMessageBox.Show(string.Format(Resource2.exportSetErrTipFormat, CailEnum.Text(item.caliTestType), CailEnum.Text(other.caliTestType)), Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception while reading cells or converting their text is shown to the user
                // and counts as a failed check.
                NWControl.frmMessageBox.Show(ex.Message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the type choices and then all rows from the saved rules, discarding any unsaved
        /// grid edits.
        /// </summary>
        public override void ShowHide()
        {
            this.colType.Items.Clear();
            // The type combo offers these ten types, in this order.
            CailEnum.CaliTestType[] types = new CailEnum.CaliTestType[]
            {
                CailEnum.CaliTestType.VersionVerifiCation,
                CailEnum.CaliTestType.BSN,
                CailEnum.CaliTestType.CalibrationDateTime,
                CailEnum.CaliTestType.AutoStd10V,
                CailEnum.CaliTestType.AutoDrift,
                CailEnum.CaliTestType.AutoStd6A,
                CailEnum.CaliTestType.AutoDriftResult,
                CailEnum.CaliTestType.Temperature,
                CailEnum.CaliTestType.ActualStdResult,
                CailEnum.CaliTestType.ActualDriftResult
            };
            foreach (CailEnum.CaliTestType type in types)
            {
                this.colType.Items.Add(CailEnum.Text(type));
            }
            // For each rule, the format and template item lists are filled before the cell values
            // are set. A combo cell whose value is not among its items is invalid. Any default
            // those fills pick is then overwritten by the saved values.
            this.dataGridViewExportSet.Rows.Clear();
            foreach (ExConfigpItem current in this._configCail.listExConfigpItem)
            {
                int index = this.dataGridViewExportSet.Rows.Add();
                this.TypeComboBox_SelectedIndexChanged_Format(current.caliTestType, index);
                this.TypeComboBox_SelectedIndexChanged_Template(current.caliTestType, current.exportType, index);
                this.dataGridViewExportSet.Rows[index].Cells[this.colType.Index].Value = CailEnum.Text(current.caliTestType);
                this.dataGridViewExportSet.Rows[index].Cells[this.colFormat.Index].Value = CailEnum.Text(current.exportType);
                this.dataGridViewExportSet.Rows[index].Cells[this.colTemplate.Index].Value = CailEnum.Text(current.customExpTemplate);
                this.dataGridViewExportSet.Rows[index].Cells[this.colDirectoryName.Index].Value = current.dirName;
                this.dataGridViewExportSet.Rows[index].Cells[this.colFileName.Index].Value = current.fileName;
            }
        }

        /// <summary>
        /// Left empty; rows are loaded in ShowHide and written to the rule list in
        /// VerifyParameIsLegal.
        /// </summary>
        public override void LoadPageWnd()
        {
        }

        public override void SaveParame()
        {
        }

        /// <summary>
        /// With EditOnEnter, this runs each time a cell enters edit mode. Type cells get a handler
        /// that refreshes both the format and template lists; format cells get one that refreshes
        /// only templates.
        /// </summary>
        private void dataGridViewExportSet_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                DataGridViewCell currentCell = this.dataGridViewExportSet.CurrentCell;
                if (currentCell != null)
                {
                    if (currentCell is DataGridViewComboBoxCell)
                    {
                        if (this.colType.Index == currentCell.ColumnIndex)
                        {
                            // The grid can hand back the same combo box for later edits, so the
                            // handler added here must be removed in CellEndEdit, or subscriptions
                            // would pile up and run several times per selection.
                            this._comboBox = (ComboBox)e.Control;
                            this._comboBox.SelectionChangeCommitted += new EventHandler(this.TypeComboBox_SelectedIndexChanged);
                        }
                        else if (this.colFormat.Index == currentCell.ColumnIndex)
                        {
                            this._comboBox = (ComboBox)e.Control;
                            this._comboBox.SelectionChangeCommitted += new EventHandler(this.TypeComboBox_SelectedIndexChanged_Template);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr(string.Format("dataGridViewExportSet_EditingControlShowing Exception:{0},", ex.ToString()));
            }
        }

        /// <summary>
        /// Runs when a type selection is committed, before the cell value is, so the type comes
        /// from the combo box text.
        /// </summary>
        private void TypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataGridViewCell currentCell = this.dataGridViewExportSet.CurrentCell;
                if (currentCell != null)
                {
                    string typeText = ((ComboBox)sender).Text;
                    CailEnum.CaliTestType caliTestType = CailEnum.TextToCaliTestType(typeText);
                    // Format choices are refreshed first and the format cell is read afterwards. A
                    // blank format may have just been defaulted to its first item, and the
                    // template list then matches that format.
                    this.TypeComboBox_SelectedIndexChanged_Format(caliTestType, currentCell.RowIndex);
                    string formatText = this.dataGridViewExportSet.Rows[currentCell.RowIndex].Cells[this.colFormat.Index].EditedFormattedValue.ToString();
                    CailEnum.eExportType eExportTypeFormat = CailEnum.TextToeExportType(formatText);
                    this.TypeComboBox_SelectedIndexChanged_Template(caliTestType, eExportTypeFormat, currentCell.RowIndex);
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr(string.Format("TypeComboBox_SelectedIndexChanged Exception:{0},", ex.ToString()));
            }
        }

        /// <summary>
        /// Counterpart for a committed format change: the type is read from its cell and the format
        /// from the combo box text.
        /// </summary>
        private void TypeComboBox_SelectedIndexChanged_Template(object sender, EventArgs e)
        {
            try
            {
                DataGridViewCell currentCell = this.dataGridViewExportSet.CurrentCell;
                if (currentCell != null)
                {
                    string typeText = this.dataGridViewExportSet.Rows[currentCell.RowIndex].Cells[this.colType.Index].EditedFormattedValue.ToString();
                    string formatText = ((ComboBox)sender).Text;
                    CailEnum.CaliTestType caliTestType = CailEnum.TextToCaliTestType(typeText);
                    CailEnum.eExportType eExportTypeFormat = CailEnum.TextToeExportType(formatText);
                    this.TypeComboBox_SelectedIndexChanged_Template(caliTestType, eExportTypeFormat, currentCell.RowIndex);
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr(string.Format("TypeComboBox_SelectedIndexChanged Exception:{0},", ex.ToString()));
            }
        }

        /// <summary>
        /// Rebuilds one row's format choices from the test type. For example, AutoDriftResult gives
        /// ini and txt, and Temperature gives only xml. CalibrationDateTime, AutoStd6A,
        /// ActualStdResult and ActualDriftResult fall to the last branch and get only txt.
        /// </summary>
        private void TypeComboBox_SelectedIndexChanged_Format(CailEnum.CaliTestType t, int rowIndex)
        {
            DataGridViewComboBoxCell dataGridViewComboBoxCell = (DataGridViewComboBoxCell)this.dataGridViewExportSet.Rows[rowIndex].Cells[this.colFormat.Index];
            dataGridViewComboBoxCell.Items.Clear();
            if (t == CailEnum.CaliTestType.VersionVerifiCation || t == CailEnum.CaliTestType.BSN)
            {
                dataGridViewComboBoxCell.Items.Add(CailEnum.Text(CailEnum.eExportType.txt));
                dataGridViewComboBoxCell.Items.Add(CailEnum.Text(CailEnum.eExportType.ini));
                dataGridViewComboBoxCell.Items.Add(CailEnum.Text(CailEnum.eExportType.csv));
            }
            else if (t == CailEnum.CaliTestType.AutoDriftResult)
            {
                dataGridViewComboBoxCell.Items.Add(CailEnum.Text(CailEnum.eExportType.ini));
                dataGridViewComboBoxCell.Items.Add(CailEnum.Text(CailEnum.eExportType.txt));
            }
            else if (t == CailEnum.CaliTestType.AutoStd10V || t == CailEnum.CaliTestType.AutoDrift)
            {
                dataGridViewComboBoxCell.Items.Add(CailEnum.Text(CailEnum.eExportType.txt));
                dataGridViewComboBoxCell.Items.Add(CailEnum.Text(CailEnum.eExportType.csv));
                dataGridViewComboBoxCell.Items.Add(CailEnum.Text(CailEnum.eExportType.log));
            }
            else if (t == CailEnum.CaliTestType.Temperature)
            {
                dataGridViewComboBoxCell.Items.Add(CailEnum.Text(CailEnum.eExportType.xml));
            }
            else
            {
                dataGridViewComboBoxCell.Items.Add(CailEnum.Text(CailEnum.eExportType.txt));
            }
            // Picks the first choice only when the cell is blank, so an existing value is kept. A
            // blank AutoDriftResult row becomes ini.
            if (string.IsNullOrWhiteSpace(dataGridViewComboBoxCell.EditedFormattedValue.ToString()) && dataGridViewComboBoxCell.Items.Count > 0)
            {
                dataGridViewComboBoxCell.Value = dataGridViewComboBoxCell.Items[0];
            }
        }

        /// <summary>
        /// Rebuilds one row's template choices from the type and format. BSN or CalibrationDateTime
        /// give Normal, ALE, KLA with txt; Normal, ALE with ini; and only Normal with any other
        /// format. AutoStd10V gives Normal, ALL, KLA, and AutoDrift or AutoStd6A give Normal, ALL.
        /// Every other type gets Normal.
        /// </summary>
        private void TypeComboBox_SelectedIndexChanged_Template(CailEnum.CaliTestType t, CailEnum.eExportType tFormat, int rowIndex)
        {
            DataGridViewComboBoxCell dataGridViewComboBoxCell = (DataGridViewComboBoxCell)this.dataGridViewExportSet.Rows[rowIndex].Cells[this.colTemplate.Index];
            dataGridViewComboBoxCell.Items.Clear();
            if (t == CailEnum.CaliTestType.BSN || t == CailEnum.CaliTestType.CalibrationDateTime)
            {
                dataGridViewComboBoxCell.Items.Add(CailEnum.Text(CailEnum.CustomExpTemplate.Normal));
                if (tFormat == CailEnum.eExportType.txt)
                {
                    dataGridViewComboBoxCell.Items.Add(CailEnum.Text(CailEnum.CustomExpTemplate.ALE));
                    dataGridViewComboBoxCell.Items.Add(CailEnum.Text(CailEnum.CustomExpTemplate.KLA));
                }
                else if (tFormat == CailEnum.eExportType.ini)
                {
                    dataGridViewComboBoxCell.Items.Add(CailEnum.Text(CailEnum.CustomExpTemplate.ALE));
                }
            }
            else if (t == CailEnum.CaliTestType.AutoDrift || t == CailEnum.CaliTestType.AutoStd10V || t == CailEnum.CaliTestType.AutoStd6A)
            {
                dataGridViewComboBoxCell.Items.Add(CailEnum.Text(CailEnum.CustomExpTemplate.Normal));
                dataGridViewComboBoxCell.Items.Add(CailEnum.Text(CailEnum.CustomExpTemplate.ALL));
                if (t == CailEnum.CaliTestType.AutoStd10V)
                {
                    dataGridViewComboBoxCell.Items.Add(CailEnum.Text(CailEnum.CustomExpTemplate.KLA));
                }
            }
            else
            {
                dataGridViewComboBoxCell.Items.Add(CailEnum.Text(CailEnum.CustomExpTemplate.Normal));
            }
            // As with formats, a blank template defaults to the first choice, which is always
            // Normal here.
            if (string.IsNullOrWhiteSpace(dataGridViewComboBoxCell.EditedFormattedValue.ToString()) && dataGridViewComboBoxCell.Items.Count > 0)
            {
                dataGridViewComboBoxCell.Value = dataGridViewComboBoxCell.Items[0];
            }
        }

        /// <summary>
        /// Handling DataError, even with an empty body, stops the grid from showing its default
        /// error dialog, for example when a combo cell's value is not among its items.
        /// </summary>
        private void dataGridViewExportSet_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Removes both possible handlers from the edited combo box. Removing one that was never
        /// attached has no effect, so the combo box's column does not matter.
        /// </summary>
        private void dataGridViewExportSet_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (this._comboBox != null)
            {
                this._comboBox.SelectionChangeCommitted -= new EventHandler(this.TypeComboBox_SelectedIndexChanged);
                this._comboBox.SelectionChangeCommitted -= new EventHandler(this.TypeComboBox_SelectedIndexChanged_Template);
                this._comboBox = null;
            }
        }

        /// <summary>
        /// Double-clicking a directory or file name cell opens EditSimulationWnd on its text. Those
        /// columns are read-only, so this is how they are changed.
        /// </summary>
        private void dataGridViewExportSet_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                DataGridViewCell currentCell = this.dataGridViewExportSet.CurrentCell;
                if (currentCell == null)
                {
                    return;
                }
                // Sample values for the editor's variables. All are fixed except the date and time
                // entries, which use the current clock.
                var customVariableValues = new Dictionary<CailEnum.CustomVariableItem, string>();
                customVariableValues[CailEnum.CustomVariableItem.DateTime] =
                    DateTime.Now.ToString("yyyyMMdd-HHmmss");
                customVariableValues[CailEnum.CustomVariableItem.ChannelNum] =
                    "1";
                customVariableValues[CailEnum.CustomVariableItem.CaliPoint] =
                    "5V6A";
                customVariableValues[CailEnum.CustomVariableItem.Date] =
                    DateTime.Now.ToString("yyyyMMdd");
                customVariableValues[CailEnum.CustomVariableItem.Devsn] =
                    "serial123";
                customVariableValues[CailEnum.CustomVariableItem.Type] =
                    "BTS-4000";
                customVariableValues[CailEnum.CustomVariableItem.Year] =
                    "13";
                customVariableValues[CailEnum.CustomVariableItem.Month] =
                    "3";
                customVariableValues[CailEnum.CustomVariableItem.Day] =
                    "7";
                customVariableValues[CailEnum.CustomVariableItem.guid] =
                    "GUID12345";

                string templateName = string.Empty;
                if (this.dataGridViewExportSet.Rows[currentCell.RowIndex].Cells[this.colTemplate.Index].Value != null)
                {
                    templateName = this.dataGridViewExportSet.Rows[currentCell.RowIndex].Cells[this.colTemplate.Index].Value.ToString();
                }
                // Two extra variables are offered only when the row's template cell holds exactly
                // this text.
                if (templateName == "C_Template")
                {
                    customVariableValues[CailEnum.CustomVariableItem.WO] = "L106124"; //for C template
                    customVariableValues[CailEnum.CustomVariableItem.DateOfManufcture] = DateTime.Now.ToString("yyyyMMdd");
                }

                if (currentCell.ColumnIndex == this.colDirectoryName.Index)
                {
                    string dirName = currentCell.EditedFormattedValue.ToString();
                    // The directory editor is created with false and the file name editor with
                    // true. Either way, the cell changes only when the dialog returns OK.
                    EditSimulationWnd editSimulationWnd = new EditSimulationWnd(false, customVariableValues);
                    editSimulationWnd.editValue = dirName;
                    if (editSimulationWnd.ShowDialog() == DialogResult.OK)
                    {
                        currentCell.Value = editSimulationWnd.editValue;
                    }
                }
                else if (currentCell.ColumnIndex == this.colFileName.Index)
                {
                    string fileName = currentCell.EditedFormattedValue.ToString();
                    EditSimulationWnd editSimulationWnd = new EditSimulationWnd(true, customVariableValues);
                    editSimulationWnd.editValue = fileName;
                    if (editSimulationWnd.ShowDialog() == DialogResult.OK)
                    {
                        currentCell.Value = editSimulationWnd.editValue;
                    }
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr(string.Format("dataGridViewExportSet_MouseDoubleClick Exception:{0},", ex.ToString()));
            }
        }

        /// <summary>
        /// AllowUserToDeleteRows is false, so this context-menu item is the way to remove a row.
        /// The rule list changes only at the next VerifyParameIsLegal.
        /// </summary>
        private void ToolStripDelete_Click(object sender, EventArgs e)
        {
            try
            {
                OperaDataGridView.DeleteDataGridViewRow(sender, e);
            }
            catch (Exception ex)
            {
                LogNC.LogErr("ExportSetWnd ToolStripDelete_Click Exception:" + ex.ToString());
                NWControl.frmMessageBox.Show(ex.Message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the context menu, then lets the base
            // class release the rest.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the grid, its six columns in display order, and the delete menu item. It also
        /// wires the grid events that the methods above rely on. The fixed header and menu text set
        /// here are replaced later by RefreshLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dataGridViewExportSet = new NWControl.NwDataGridView();
            this.colType = new DataGridViewComboBoxColumn();
            this.colFormat = new DataGridViewComboBoxColumn();
            this.colTemplate = new DataGridViewComboBoxColumn();
            this.colDirectoryName = new DataGridViewTextBoxColumn();
            this.colFileName = new CailDataGridViewCol();
            this.colFIll = new DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new NWControl.NwContextMenuStrip(this.components);
            this.ToolStripDelete = new NWControl.NwToolStripMenuItem();
            ((ISupportInitialize)this.dataGridViewExportSet).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewExportSet
            // 
            this.dataGridViewExportSet.AllowUserToDeleteRows = false;
            this.dataGridViewExportSet.AllowUserToResizeRows = false;
            this.dataGridViewExportSet.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewExportSet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExportSet.Columns.AddRange(new DataGridViewColumn[]
            {
                this.colType,
                this.colFormat,
                this.colTemplate,
                this.colDirectoryName,
                this.colFileName,
                this.colFIll
            });
            this.dataGridViewExportSet.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewExportSet.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridViewExportSet.Location = new Point(16, 16);
            this.dataGridViewExportSet.Name = "dataGridViewExportSet";
            this.dataGridViewExportSet.RowHeadersVisible = false;
            this.dataGridViewExportSet.RowTemplate.Height = 23;
            this.dataGridViewExportSet.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridViewExportSet.Size = new Size(612, 330);
            this.dataGridViewExportSet.TabIndex = 11;
            this.dataGridViewExportSet.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridViewExportSet_CellEndEdit);
            this.dataGridViewExportSet.DataError += new DataGridViewDataErrorEventHandler(this.dataGridViewExportSet_DataError);
            this.dataGridViewExportSet.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridViewExportSet_EditingControlShowing);
            this.dataGridViewExportSet.MouseDoubleClick += new MouseEventHandler(this.dataGridViewExportSet_MouseDoubleClick);
            // 
            // colType
            // 
            this.colType.FlatStyle = FlatStyle.Flat;
            this.colType.HeaderText = "类型";
            this.colType.Name = "colType";
            this.colType.Resizable = DataGridViewTriState.True;
            this.colType.Width = 80;
            // 
            // colFormat
            // 
            this.colFormat.FlatStyle = FlatStyle.Flat;
            this.colFormat.HeaderText = "格式";
            this.colFormat.Name = "colFormat";
            // 
            // colTemplate
            // 
            this.colTemplate.FlatStyle = FlatStyle.Flat;
            this.colTemplate.HeaderText = "模板";
            this.colTemplate.Name = "colTemplate";
            // 
            // colDirectoryName
            // 
            this.colDirectoryName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colDirectoryName.HeaderText = "目录名";
            this.colDirectoryName.Name = "colDirectoryName";
            this.colDirectoryName.ReadOnly = true;
            // 
            // colFileName
            // 
            this.colFileName.ColType = default(ReportColumn.type);
            this.colFileName.HeaderText = "文件名";
            this.colFileName.Name = "colFileName";
            this.colFileName.ReadOnly = true;
            this.colFileName.Width = 200;
            // 
            // colFIll
            // 
            this.colFIll.HeaderText = "";
            this.colFIll.Name = "colFIll";
            this.colFIll.ReadOnly = true;
            this.colFIll.Width = 5;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[]
            {
                this.ToolStripDelete
            });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(153, 48);
            // 
            // ToolStripDelete
            // 
            this.ToolStripDelete.Name = "ToolStripDelete";
            this.ToolStripDelete.Size = new Size(152, 22);
            this.ToolStripDelete.Text = "删除";
            this.ToolStripDelete.Click += new EventHandler(this.ToolStripDelete_Click);
            // 
            // ExportSetWnd
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(644, 362);
            this.Controls.Add(this.dataGridViewExportSet);
            this.Name = "ExportSetWnd";
            this.Text = "Export";
            this.Controls.SetChildIndex(this.dataGridViewExportSet, 0);
            ((ISupportInitialize)this.dataGridViewExportSet).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
