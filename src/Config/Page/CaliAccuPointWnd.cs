/*
 * Builds the embedded form where the user picks calibration precision points, either a generated
 * default set or an editable custom list. The default list is generated from the range values in
 * boxRangeValueClass, so that property must be set before precisionPointWnd_ShowLoad runs. Both
 * grids run in virtual mode: they hold no data and read every cell from _listPrecisionPointDefault
 * or listPrecisionPointCustom through CellValueNeeded. Edits in the custom grid are written back
 * during CellValidating, and UpdateVules then recomputes the derived ratio or value column. The
 * radio-button choices only reach precisionSelectType and precisionSelectValueWayCustom when
 * VerifyParameIsLegal is called; the task checkbox can swap in a per-task entry from
 * listSubPrecisionPointCustom.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NWControl;
using Common;
using System.Windows.Forms;
using Common.Resource;
using Common.Cail;
using System.Drawing;
using Common.Unit;
using Newtonsoft.Json;
namespace TorvaNex.Config.Page
{
    ///<summary>精度点设置界面</summary>
    public class CaliAccuPointWnd : NwFormNone
    {
        #region 控件
        private System.ComponentModel.IContainer components;
        private NwContextMenuStrip contextMenuStrip1;
        private NwToolStripMenuItem ToolStripInsert;
        private NwToolStripMenuItem ToolStripDelete;
        private NwToolStripMenuItem ToolStripAllDelete;
        private Common.Cail.CailDataGridViewCol cailDataGridViewCol1;
        /// <summary>
        /// Editable virtual-mode grid bound by index to listPrecisionPointCustom; the row count
        /// must be reset whenever that list changes, or rows and list entries fall out of step.
        /// </summary>
        private NwDataGridView dataGridViewCustom;
        private NwTabControl tabControlPrecisionPoint;
        private NwTabPage tabPageDefault;
        /// <summary>
        /// Read-only virtual-mode grid that shows _listPrecisionPointDefault, which is regenerated
        /// from the box ranges on every RefreshDataGridView.
        /// </summary>
        private NwDataGridView dataGridViewDefault;
        private NwTabPage tabPageCustom;
        /// <summary>
        /// No CheckedChanged handler is attached to rbValue. It shares tabPageCustom with
        /// rbProportion, so toggling it changes rbProportion as well, and rbProportion's handler
        /// does the work for both.
        /// </summary>
        private NwRadioButton rbValue;
        private NwRadioButton rbProportion;
        private NwButton btnRestDefault;
        private DataGridViewCheckBoxColumn colSelectCustom;
        private DataGridViewTextBoxColumn colIndexCustom;
        private DataGridViewComboBoxColumn colModeCustom;
        private DataGridViewComboBoxColumn colRangeCustom;
        private DataGridViewTextBoxColumn colProportionCustom;
        private Common.Cail.CailDataGridViewCol colvalueCustom;
        private DataGridViewTextBoxColumn colEmptyCustom;
        private DataGridViewCheckBoxColumn colSelectDefault;
        private DataGridViewTextBoxColumn colIndexDefault;
        private DataGridViewComboBoxColumn colModeDefault;
        private DataGridViewComboBoxColumn colRangeDefault;
        private DataGridViewTextBoxColumn colProportionDefault;
        private Common.Cail.CailDataGridViewCol colvalueDefault;
        private DataGridViewTextBoxColumn colEmptyDefault;
        private Panel pnlPrecisionPoint;
        private NwLabel lblProportion;
        /// <summary>
        /// Only rbCustom has a CheckedChanged handler. rbDefault sits in the same container, so
        /// checking either button fires that handler.
        /// </summary>
        private NwRadioButton rbDefault;
        private NwRadioButton rbCustom;
        private NwButton btnImport;
        private NwButton btnExport;
        /// <summary>
        /// Checking this box loads the per-task settings and enables the editing controls.
        /// Unchecking it disables them and marks the form as using the default set.
        /// </summary>
        private NwCheckBox ckbTaskIDConfigOpen;
        #endregion

        /// <summary>
        /// 精度点的选择方式
        /// </summary>
        public CailEnum.SelectType precisionSelectType { get; set; }
        /// <summary>
        /// 精度点自定义的方式
        /// </summary>
        public CailEnum.SelectValueWay precisionSelectValueWayCustom { get; set; }
        /// <summary>
        /// 自定义的方式精度点参数
        /// </summary>
        public List<PrecisionPoint> listPrecisionPointCustom { get; set; }

        /// <summary>
        /// 自定义的方式下，不同检定项的精度点参数
        /// </summary>
        public List<SubPrecisionPoint> listSubPrecisionPointCustom { get; set; }
        /// <summary>
        /// 当前任务Id
        /// </summary>
        public int TaskID { get; set; }
        /// <summary>
        /// 是否使用的默认设置(任务三配置默认)
        /// </summary>
        public bool IsDefault { get; set; } = true;
        /// <summary>
        /// 表盒参数
        /// </summary>
        private BoxRangeValueClass _boxRangeValueClass;
        /// <summary>
        /// 表盒参数
        /// </summary>
        public BoxRangeValueClass boxRangeValueClass
        {
            // Read by GetlistPrecisionPoint and UpdateVules, so it must be assigned before
            // precisionPointWnd_ShowLoad; a null value throws as soon as the default list is
            // built.
            set { _boxRangeValueClass = value; }
            get { return _boxRangeValueClass; }
        }

        /// <summary>
        /// 默认方式的精度点参数（局部变量）
        /// </summary>
        public List<PrecisionPoint> _listPrecisionPointDefault = new List<PrecisionPoint>();
        /// <summary>
        /// The form is created as a non-top-level window so that a parent control can host it.
        /// </summary>
        public CaliAccuPointWnd()
        {
            InitializeComponent();
            // A form with TopLevel true cannot be added to another control's Controls collection.
            this.TopLevel = false;
            // Replaces the designer's fixed captions with the current language's resource strings.
            RefreshLanguage();
        }
        /// <summary>
        /// 切换语言,更新语言
        /// </summary>
        public void RefreshLanguage()
        {
            this.rbDefault.Text = Common.Resource.Resource.Default;
            this.rbCustom.Text = Common.Resource.Resource.custom;
            this.lblProportion.Text = Common.Resource.Resource.ByRatio;
            this.colIndexDefault.HeaderText = Common.Resource.Resource.index;
            this.colModeDefault.HeaderText = Common.Resource.Resource.mode;
            this.colRangeDefault.HeaderText = Common.Resource.Resource.range;
            // The percent sign is appended after the resource text, so the ratio header reads as a
            // percentage column in every language.
            this.colProportionDefault.HeaderText = Common.Resource.Resource.ratio2 + "(％)";
            this.colvalueDefault.HeaderText = Common.Resource.Resource.NumbelValue;
            this.rbProportion.Text = Common.Resource.Resource.ByRatio;
            this.rbValue.Text = Common.Resource.Resource.ByValue;
            this.btnRestDefault.Text = Common.Resource.Resource.RestDefault;
            this.colModeCustom.HeaderText = Common.Resource.Resource.mode;
            this.colRangeCustom.HeaderText = Common.Resource.Resource.range;
            this.colProportionCustom.HeaderText = Common.Resource.Resource.ratio2 + "(％)";
            this.colvalueCustom.HeaderText = Common.Resource.Resource.NumbelValue;
            this.btnImport.Text = Common.Resource.Resource.import;
            this.btnExport.Text = Common.Resource.Resource.export;
            this.ToolStripInsert.Text = Common.Resource.Resource.insert;
            this.ToolStripDelete.Text = Common.Resource.Resource.delete;
            this.ToolStripAllDelete.Text = Common.Resource.Resource.deleteAll;
            this.ckbTaskIDConfigOpen.Text = Common.Resource.Resource.whetherOpenSubstandardConfig;
            this.tabPageDefault.Text = Common.Resource.Resource.Default;
            this.tabPageCustom.Text = Common.Resource.Resource.custom;
            this.cailDataGridViewCol1.HeaderText = Common.Resource.Resource.NumbelValue;
            this.colIndexCustom.HeaderText = Common.Resource.Resource.index;
        }

        /// <summary>
        /// 结束DataGridView
        /// </summary>
        public void DataGridViewEndEdit()
        {
            // Clearing the current cell ends any edit in progress. That raises CellValidating,
            // which copies the pending value into listPrecisionPointCustom. Call this before
            // reading the list, or the last typed value may be missing.
            this.dataGridViewCustom.CurrentCell = null;
        }


        /// <summary>
        /// 窗体显示时加载精度点
        /// </summary>
        public void precisionPointWnd_ShowLoad()
        {
            // A fixed size with a one-pixel item height and flat buttons hides the tab headers, so
            // the page shown is chosen only by rbDefault and rbCustom.
            this.tabControlPrecisionPoint.SizeMode = TabSizeMode.Fixed;
            this.tabControlPrecisionPoint.ItemSize = new Size(0, 1);
            this.tabControlPrecisionPoint.Appearance = TabAppearance.FlatButtons;

            // The same eight step types, in the same order, as in GetlistPrecisionPoint. The combo
            // items must include the text CellValueNeeded supplies for each row; a value missing
            // from Items makes a combo cell raise DataError.
            CaliType.eStepType[] caliStepTypes =
            {
                 CaliType.eStepType.直流电压基本误差,

                 CaliType.eStepType.直流电压日变差,

                 CaliType.eStepType.直流交流小电压基本误差,

                 CaliType.eStepType.直流电流基本误差,

                 CaliType.eStepType.直流电流日变差,

                 CaliType.eStepType.直流大电流基本误差,

                 CaliType.eStepType.INM电压影响量,

                 CaliType.eStepType.温度影响量
            };

            // Items are cleared first because this method can run again on each show, and adding
            // again would duplicate the entries.
            this.colModeCustom.Items.Clear();
            foreach (var eStep in caliStepTypes)
            {
                this.colModeCustom.Items.Add(CaliType.Text(eStep));
            }
            this.colModeDefault.Items.Clear();
            foreach (var eStep in caliStepTypes)
            {
                this.colModeDefault.Items.Add(CaliType.Text((eStep)));
            }

            this.colRangeCustom.Items.Clear();
            // Range choices are the integers 1 to 8. They are boxed ints, so they match the int
            // nRangeID that CellValueNeeded returns; a range ID outside 1 to 8 has no matching
            // item.
            for (int i = 0; i < 8; i++)
            {
                this.colRangeCustom.Items.Add(i + 1);
            }
            this.colRangeDefault.Items.Clear();
            for (int i = 0; i < 8; i++)
            {
                this.colRangeDefault.Items.Add(i + 1);
            }
            if (TaskID == 1)  //SH1060项目因为按客户要求默认精度点都是一样的.就暂关闭这功能
            {
                // With the box hidden its handler never runs, so IsDefault and the enabled state
                // of the controls keep whatever values they already have.
                this.ckbTaskIDConfigOpen.Visible = false;
            }
            else
            {
                if (this.IsDefault)
                {
                    // Setting Checked here raises ckbTaskIDConfigOpen_CheckedChanged only when the
                    // state really changes. That handler may replace listPrecisionPointCustom and
                    // reload the grids. The box may already be unchecked, so the controls are
                    // disabled here as well.
                    this.ckbTaskIDConfigOpen.Checked = false;
                    ControlEnabled(false);
                }
                else
                {
                    // If the box was unchecked, checking it raises the handler, which enables the
                    // controls and may load the task's saved entry before RefreshDataGridView runs
                    // below.
                    this.ckbTaskIDConfigOpen.Checked = true;
                }
                // The resource text holds a placeholder that receives TaskID, so the caption names
                // the current task.
                this.ckbTaskIDConfigOpen.Text = string.Format(Resource.whetherOpenSubstandardConfig, TaskID);
            }

            // Runs last, so the grids show whatever the checkbox handler may have loaded.
            RefreshDataGridView();
        }

        /// <summary>
        /// Regenerates the default list, reloads both grids, sets the radio buttons from the stored
        /// choices, and recomputes every custom row's derived column. listPrecisionPointCustom must
        /// not be null here.
        /// </summary>
        private void RefreshDataGridView()
        {
            // （默认）检定精度点参数)
            RestDefaultPrecisionPoint(ref _listPrecisionPointDefault);
            UpdateDataGridView_Default();
            UpdateDataGridView_Custom();
            this.rbDefault.Checked = this.precisionSelectType == CailEnum.SelectType.Default;
            this.rbCustom.Checked = this.precisionSelectType == CailEnum.SelectType.Custom;
            this.rbProportion.Checked = this.precisionSelectValueWayCustom == CailEnum.SelectValueWay.Proportion;
            this.rbValue.Checked = this.precisionSelectValueWayCustom == CailEnum.SelectValueWay.Value;

            // Setting Checked to the value it already has raises no event, so both handlers are
            // called directly to make sure the visible tab and the read-only columns match the
            // stored choice.
            this.rbSelectType_CheckedChanged();
            this.rbProportionValue_CheckedChanged();

            // Rows may arrive with only one of ratio and value filled in; this fills in the other
            // from the current mode. The grid is virtual, so it shows the new numbers when it next
            // repaints.
            for (int i = 0; i < this.listPrecisionPointCustom.Count; i++)
            {
                UpdateVules(i);
            }
        }
        ///<summary>验证参数是否合法</summary>
        public bool VerifyParameIsLegal()
        {
            // Choosing the custom set with no rows is rejected before any property is changed, so
            // a failed check leaves the stored choices as they were.
            if (this.rbCustom.Checked && this.listPrecisionPointCustom.Count < 1)
            {
                frmMessageBox.Show(Common.Resource.Resource.CustomPrecisionPointCannotBeEmpty, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Returns true only after copying the radio states into the public properties; callers
            // should read those properties only after this method returns true.
            if (this.rbDefault.Checked)
            {
                this.precisionSelectType = CailEnum.SelectType.Default;
            }
            else if (this.rbCustom.Checked)
            {
                this.precisionSelectType = CailEnum.SelectType.Custom;
            }

            if (this.rbProportion.Checked)
            {
                this.precisionSelectValueWayCustom = CailEnum.SelectValueWay.Proportion;
            }
            else if (this.rbValue.Checked)
            {
                this.precisionSelectValueWayCustom = CailEnum.SelectValueWay.Value;
            }

            return true;
        }

        /// <summary>
        /// Raised whenever rbCustom's state changes, including when the user checks rbDefault,
        /// because the two buttons share a container.
        /// </summary>
        private void rbCustom_CheckedChanged(object sender, EventArgs e)
        {
            rbSelectType_CheckedChanged();
        }

        private void rbSelectType_CheckedChanged()
        {
            if (this.rbDefault.Checked)
            {
                // The default page is invalidated so that its grid repaints after the tab switch.
                this.tabControlPrecisionPoint.SelectedTab = this.tabPageDefault;
                this.tabPageDefault.Invalidate();
            }
            else if (this.rbCustom.Checked)
            {
                this.tabControlPrecisionPoint.SelectedTab = this.tabPageCustom;
            }
        }

        #region ***实现默认方式精度点***
        private void UpdateDataGridView_Default()
        {
            // Setting the row count to zero first makes the grid discard every row, so all cells
            // are queried again even when the count has not changed.
            this.dataGridViewDefault.RowCount = 0;
            this.dataGridViewDefault.RowCount = this._listPrecisionPointDefault.Count;
            this.dataGridViewDefault.Invalidate();
        }

        /// <summary>
        /// In virtual mode the grid calls this for each visible cell. The value comes straight from
        /// the list entry at the same index.
        /// </summary>
        private void dataGridViewDefault_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Negative indexes come from header cells. The upper bound covers calls made while
                // the row count is still being changed.
                if (e.ColumnIndex < 0 || e.RowIndex < 0 || e.RowIndex >= this._listPrecisionPointDefault.Count)
                {
                    return;
                }

                DataGridViewCell cell = this.dataGridViewDefault.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (e.ColumnIndex == this.colSelectDefault.Index)
                {
                    e.Value = this._listPrecisionPointDefault[e.RowIndex].IsSelect;
                    // Only the checkbox cell is coloured, with a background chosen by the row's
                    // step type, so rows of the same step type share a colour.
                    cell.Style.BackColor = CaliCallMethod.GetCaliTypeBackgroundColor(this._listPrecisionPointDefault[e.RowIndex].CaliStepType);
                }
                else if (e.ColumnIndex == this.colIndexDefault.Index)
                {
                    // The index column is derived from the row position, so inserts and deletes
                    // renumber the rows with no stored field.
                    e.Value = e.RowIndex + 1;
                }
                else if (e.ColumnIndex == this.colModeDefault.Index)
                {
                    e.Value = CaliType.Text(this._listPrecisionPointDefault[e.RowIndex].CaliStepType);
                }
                else if (e.ColumnIndex == this.colRangeDefault.Index)
                {
                    e.Value = this._listPrecisionPointDefault[e.RowIndex].nRangeID;
                }
                else if (e.ColumnIndex == this.colProportionDefault.Index)
                {
                    e.Value = this._listPrecisionPointDefault[e.RowIndex].dProportion;
                }
                else if (e.ColumnIndex == this.colvalueDefault.Index)
                {
                    e.Value = this._listPrecisionPointDefault[e.RowIndex].dValue;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and the cell is left without a value, so one bad entry does
                // not stop the grid from painting.
                LogNC.LogErr("dataGridViewDefault_CellValueNeeded Exception:" + ex.ToString());
            }
        }
        #endregion

        #region ***实现自定义方式精度点***

        private void btnRestDefault_Click(object sender, EventArgs e)
        {
            List<PrecisionPoint> listPrecisionPoint = new List<PrecisionPoint>();
            // The ref call puts a new list into the local variable.
            RestDefaultPrecisionPoint(ref listPrecisionPoint);//给listPrecisionPointCustom赋值

            // The property now refers to a new list; the old list object is left unchanged.
            // UpdateVules is not needed because every generated point already has both ratio and
            // value filled in.
            this.listPrecisionPointCustom = listPrecisionPoint;

            UpdateDataGridView_Custom();
        }

        private void UpdateDataGridView_Custom()
        {
            try
            {
                // The count is reset to zero first so that every row is discarded and queried
                // again after inserts, deletes or a list swap.
                this.dataGridViewCustom.RowCount = 0;
                this.dataGridViewCustom.RowCount = this.listPrecisionPointCustom.Count;
                this.dataGridViewCustom.Invalidate();
            }
            catch (Exception ex)
            {
                LogNC.LogErr("UpdateDataGridView_Custom Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// Same mapping as the default grid, but it reads listPrecisionPointCustom, so edits
        /// written by CellValidating show up on the next repaint.
        /// </summary>
        private void dataGridViewCustom_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                if (e.ColumnIndex < 0 || e.RowIndex < 0 || e.RowIndex >= this.listPrecisionPointCustom.Count)
                {
                    return;
                }

                DataGridViewCell cell = this.dataGridViewCustom.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (e.ColumnIndex == colSelectCustom.Index)
                {
                    e.Value = this.listPrecisionPointCustom[e.RowIndex].IsSelect;
                    cell.Style.BackColor = CaliCallMethod.GetCaliTypeBackgroundColor(this.listPrecisionPointCustom[e.RowIndex].CaliStepType);
                }
                else if (e.ColumnIndex == colIndexCustom.Index)
                {
                    e.Value = e.RowIndex + 1;
                }
                else if (e.ColumnIndex == colModeCustom.Index)
                {
                    e.Value = CaliType.Text(this.listPrecisionPointCustom[e.RowIndex].CaliStepType);
                }
                else if (e.ColumnIndex == colProportionCustom.Index)
                {
                    e.Value = this.listPrecisionPointCustom[e.RowIndex].dProportion;
                }
                else if (e.ColumnIndex == colRangeCustom.Index)
                {
                    e.Value = this.listPrecisionPointCustom[e.RowIndex].nRangeID;
                }
                else if (e.ColumnIndex == colvalueCustom.Index)
                {
                    e.Value = this.listPrecisionPointCustom[e.RowIndex].dValue;
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("dataGridViewCustom_CellValueNeeded Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// The grid keeps no data in virtual mode, so the edited value must be copied into the list
        /// here, before the cell is committed. The event also fires when the user leaves a cell
        /// they did not edit; the unchanged value is then written back.
        /// </summary>
        private void dataGridViewCustom_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex < 0 ||
                    e.RowIndex < 0 ||
                    e.RowIndex >= this.listPrecisionPointCustom.Count)
                {
                    return;
                }

                if (e.ColumnIndex == this.colSelectCustom.Index)
                {
                    // A checkbox column's formatted value is a bool, so a direct cast is used.
                    this.listPrecisionPointCustom[e.RowIndex].IsSelect = (bool)e.FormattedValue;
                }
                else if (e.ColumnIndex == this.colModeCustom.Index)
                {
                    // The combo text is turned back into a step type. The import treats a result
                    // of 0 as text it does not recognise.
                    this.listPrecisionPointCustom[e.RowIndex].CaliStepType = CaliType.TextToeStepType(e.FormattedValue.ToString());
                }
                else if (e.ColumnIndex == this.colRangeCustom.Index)
                {
                    int value = 1;

                    if (!int.TryParse(e.FormattedValue.ToString(), out value))
                    {
                        // Cancelling keeps the cell in edit mode with the bad text, and the list
                        // entry keeps its previous number.
                        e.Cancel = true;
                        return;
                    }

                    this.listPrecisionPointCustom[e.RowIndex].nRangeID = value;
                }
                else if (e.ColumnIndex == this.colProportionCustom.Index)
                {
                    double value = 0.0;

                    if (!double.TryParse(e.FormattedValue.ToString(), out value))
                    {
                        e.Cancel = true;
                        return;
                    }

                    this.listPrecisionPointCustom[e.RowIndex].dProportion = value;
                }
                else if (e.ColumnIndex == this.colvalueCustom.Index)
                {
                    double value = 0.0;

                    if (!double.TryParse(e.FormattedValue.ToString(), out value))
                    {
                        e.Cancel = true;
                        return;
                    }

                    this.listPrecisionPointCustom[e.RowIndex].dValue = value;
                }

                // Runs after every accepted edit, including changes to the step type or range, so
                // the derived column always matches the current inputs.
                UpdateVules(e.RowIndex);
            }
            catch (Exception ex)
            {
                // An exception is logged and not rethrown; the edit is still accepted even if the
                // list was not updated.
                LogNC.LogErr(ex.ToString());
            }

        }

        /// <summary>
        /// Recomputes the column that is not the input. In ratio mode the value is derived from the
        /// ratio, otherwise the ratio is derived from the value. Temperature points use the fixed
        /// temperature scale instead of a box range.
        /// </summary>
        private void UpdateVules(int nRowIndex)
        {
            if (this.rbProportion.Checked) //按比例
            {
                CaliType.eStepType caliStepType = this.listPrecisionPointCustom[nRowIndex].CaliStepType;
                int nRangeID = this.listPrecisionPointCustom[nRowIndex].nRangeID;
                double dProportion = this.listPrecisionPointCustom[nRowIndex].dProportion;

                if (caliStepType == CaliType.eStepType.温度影响量)
                {
                    // Temperature ratios map linearly onto −200 to 260; for example 48.9 % gives
                    // 24.94.
                    this.listPrecisionPointCustom[nRowIndex].dValue = ChangeTempPro2Value(dProportion);
                }
                else
                {
                    // Example: a range value of 10 at 45 % gives 10 × 45 / 100 = 4.5.
                    this.listPrecisionPointCustom[nRowIndex].dValue = CaliCallMethod.GetRangeValue(this._boxRangeValueClass, caliStepType, nRangeID) * dProportion / 100;
                }
            }
            else
            {
                CaliType.eStepType caliStepType = this.listPrecisionPointCustom[nRowIndex].CaliStepType;
                int nRangeID = this.listPrecisionPointCustom[nRowIndex].nRangeID;
                double dValue = this.listPrecisionPointCustom[nRowIndex].dValue;

                if (caliStepType == CaliType.eStepType.温度影响量)
                {
                    this.listPrecisionPointCustom[nRowIndex].dProportion = ChangeTempValue2Pro(dValue);
                }
                else
                {
                    // Example: a value of 4.5 on a range value of 10 gives 4.5 / 10 × 100 = 45 %.
                    // Double division does not throw, so a range value of 0 gives an infinite or
                    // NaN ratio.
                    this.listPrecisionPointCustom[nRowIndex].dProportion = dValue / CaliCallMethod.GetRangeValue(this._boxRangeValueClass, caliStepType, nRangeID) * 100;
                }
            }

        }

        /// <summary>
        /// Fires for changes made by either rbProportion or rbValue, since the two share
        /// tabPageCustom.
        /// </summary>
        private void rbProportion_CheckedChanged(object sender, EventArgs e)
        {
            rbProportionValue_CheckedChanged();
        }

        /// <summary>
        /// Only the input column for the chosen mode is editable; the other column is always
        /// derived by UpdateVules.
        /// </summary>
        private void rbProportionValue_CheckedChanged()
        {
            if (this.rbProportion.Checked)
            {
                this.colProportionCustom.ReadOnly = false;
                this.colvalueCustom.ReadOnly = true;
            }
            else if (this.rbValue.Checked)
            {
                this.colProportionCustom.ReadOnly = true;
                this.colvalueCustom.ReadOnly = false;
            }

            UpdateDataGridView_Custom();
        }

        /// <summary>
        /// The context menu is also attached to dataGridViewDefault, but this handler and the two
        /// delete handlers change only listPrecisionPointCustom.
        /// </summary>
        private void ToolStripInsert_Click(object sender, EventArgs e)
        {
            if (this.listPrecisionPointCustom.Count < 1)
            {
                // An empty list has no current cell to insert at, so the first point is appended.
                this.listPrecisionPointCustom.Add(new PrecisionPoint());
                UpdateDataGridView_Custom();
            }
            else
            {
                DataGridViewCell cell = this.dataGridViewCustom.CurrentCell;

                if (cell == null)
                {
                    // With rows present but no current cell there is no insert position, so
                    // nothing happens.
                    return;
                }
                int nRowIndex = cell.RowIndex;
                // The new point goes in above the current row and pushes that row down. For
                // example, with the cursor on row 2, the blank point becomes row 2 and the old row
                // 2 becomes row 3.
                this.listPrecisionPointCustom.Insert(cell.RowIndex, new PrecisionPoint());
                UpdateDataGridView_Custom();

                if (nRowIndex >= this.listPrecisionPointCustom.Count)
                {
                    nRowIndex = this.listPrecisionPointCustom.Count - 1;
                }

                // Moving the cursor to the new row, first column, lets the user edit it straight
                // away.
                this.dataGridViewCustom.CurrentCell = this.dataGridViewCustom.Rows[nRowIndex].Cells[0];
            }
        }

        private void ToolStripDelete_Click(object sender, EventArgs e)
        {
            try
            {
                int rowIndex = -1;
                DataGridViewSelectedRowCollection selectedRows = this.dataGridViewCustom.SelectedRows;

                // The selected entries are collected as objects before anything is removed,
                // because removing by index would shift the indexes of the rows still to be
                // removed.
                List<PrecisionPoint> selectedList = new List<PrecisionPoint>();

                foreach (DataGridViewRow item in selectedRows)
                {
                    // Keeps the smallest selected index, so the cursor lands where the first
                    // deleted row was.
                    if (rowIndex == -1 || item.Index < rowIndex)
                    {
                        rowIndex = item.Index;
                    }

                    selectedList.Add(this.listPrecisionPointCustom[item.Index]);
                }

                foreach (var item in selectedList)
                {
                    this.listPrecisionPointCustom.Remove(item);
                }
                this.UpdateDataGridView_Custom();

                if (this.dataGridViewCustom.Rows.Count < 1)
                {
                    // When no rows are left there is no cell to select.
                    return;
                }

                if (rowIndex >= this.listPrecisionPointCustom.Count || rowIndex < 0)
                {
                    // If the deleted rows were at the end, the cursor moves up to the new last
                    // row. For example, deleting rows 4 and 5 of 5 leaves the cursor on row 4,
                    // index 3.
                    rowIndex = this.listPrecisionPointCustom.Count - 1;
                }

                this.dataGridViewCustom.CurrentCell = this.dataGridViewCustom.Rows[rowIndex].Cells[0];
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
            }
        }

        private void ToolStripAllDelete_Click(object sender, EventArgs e)
        {
            // Clears the list in place, so any other holder of this same list object also sees it
            // empty.
            this.listPrecisionPointCustom.Clear();
            this.UpdateDataGridView_Custom();
        }
        #endregion


        /// <summary>
        /// 恢复默认精度点
        /// </summary>
        /// <param name="listPrecisionPoint"></param>
        private void RestDefaultPrecisionPoint(ref List<PrecisionPoint> listPrecisionPoint)
        {
            // The parameter is passed by ref so that the caller's variable receives the new list
            // object.
            listPrecisionPoint = new List<PrecisionPoint>();
            listPrecisionPoint.AddRange(GetlistPrecisionPoint());
        }
        /// <summary>
        /// 得到精度点默认(可变化)参数
        /// </summary>
        /// <returns></returns>
        public List<PrecisionPoint> GetlistPrecisionPoint()
        {
            // Generates the points in the order of the step-type array, and within each step type
            // in the range dictionaries' enumeration order. Each range gives five points and the
            // temperature step type gives seven, so the total is 5 × (3 × |dicVol| + 3 × |dicCurr|
            // + |aux dicVol|) + 7.
            List<PrecisionPoint> listPrecisionPoint = new List<PrecisionPoint>();

            CaliType.eStepType[] caliStepTypes =
            {
                 CaliType.eStepType.直流电压基本误差,

                 CaliType.eStepType.直流电压日变差,

                 CaliType.eStepType.直流交流小电压基本误差,

                 CaliType.eStepType.直流电流基本误差,

                 CaliType.eStepType.直流电流日变差,

                 CaliType.eStepType.直流大电流基本误差,

                 CaliType.eStepType.INM电压影响量,

                 CaliType.eStepType.温度影响量
            };

            foreach (var caliStepType in caliStepTypes)
            {
                if (caliStepType == CaliType.eStepType.直流电流基本误差)
                {
                    int nRangeID = 1;
                    foreach (var item in _boxRangeValueClass.mainRangeValueClass.dicCurr)
                    {
                        // The stored range value goes through SystemUnit.ToDisplayValue with the
                        // main current unit index before the percentages are applied, so the
                        // values are in that display unit.
                        double rangeValue = SystemUnit.ToDisplayValue((double)item.Value, UnitIndex.ElectricCurrentMainUnitIndex);

                        // nRangeID stays at 1 and acts as an offset, so dictionary key 0 becomes
                        // range 1, key 1 becomes range 2, and so on.
                        GetPrecValue(rangeValue, nRangeID + item.Key, caliStepType, ref listPrecisionPoint);
                    }
                }
                else if (caliStepType == CaliType.eStepType.直流电压基本误差 || caliStepType == CaliType.eStepType.直流电压日变差||
                         caliStepType == CaliType.eStepType.直流交流小电压基本误差)
                {
                    int nRangeID = 1;
                    // All three voltage step types share the main voltage ranges, so each voltage
                    // range appears three times, once per step type.
                    foreach (var item in _boxRangeValueClass.mainRangeValueClass.dicVol)
                    {
                        double rangeValue = SystemUnit.ToDisplayValue((double)item.Value, UnitIndex.ElectricVoltageMainUnitIndex);
                        GetPrecValue(rangeValue, nRangeID + item.Key, caliStepType, ref listPrecisionPoint);
                    }
                }
                else if (caliStepType == CaliType.eStepType.直流电流日变差||
                         caliStepType == CaliType.eStepType.直流大电流基本误差)
                {
                    int nRangeID = 1;
                    foreach (var item in _boxRangeValueClass.mainRangeValueClass.dicCurr)
                    {
                        double rangeValue = SystemUnit.ToDisplayValue((double)item.Value, UnitIndex.ElectricCurrentMainUnitIndex);
                        GetPrecValue(rangeValue, nRangeID + item.Key, caliStepType, ref listPrecisionPoint);
                    }
                }
                else if (caliStepType == CaliType.eStepType.INM电压影响量)
                {
                    // These points use the auxiliary voltage ranges, still converted with the main
                    // voltage unit index, and key + 1 gives the same one-based range numbering.
                    foreach (var item in _boxRangeValueClass.AuxRangeValueClass.dicVol)
                    {
                        double rangeValue = SystemUnit.ToDisplayValue((double)item.Value, UnitIndex.ElectricVoltageMainUnitIndex);

                        GetPrecValue(rangeValue, item.Key + 1, caliStepType, ref listPrecisionPoint);
                    }
                }
                else if (caliStepType == CaliType.eStepType.温度影响量)
                {
                    // Seven fixed temperatures, all on range 1. Their ratios come from
                    // ChangeTempValue2Pro; for example −40 gives (160 / 460) × 100 ≈ 34.8.
                    double[] PrecisionPointTemp = { -40, -20, 0, 25, 45, 60, 85 };

                    foreach (double item in PrecisionPointTemp)
                    {
                        PrecisionPoint precisionPoint = new PrecisionPoint();
                        precisionPoint.IsSelect = true;
                        precisionPoint.CaliStepType = CaliType.eStepType.温度影响量;
                        precisionPoint.nRangeID = 1;
                        precisionPoint.dProportion = ChangeTempValue2Pro(item);
                        precisionPoint.dValue = item;
                        listPrecisionPoint.Add(precisionPoint);
                    }
                }

            }

            return listPrecisionPoint;
        }

        /// <summary>
        /// 转换精度点温度数值到比例
        /// </summary>
        /// <param name="dPoint"></param>
        /// <returns></returns>
        private double ChangeTempValue2Pro(double dPoint)
        {
            // Maps the temperature span −200 to 260 (460 wide) onto 0 to 100 %, rounded to one
            // decimal. For example, 25 gives 225 / 460 × 100 = 48.913, which rounds to 48.9.
            return Math.Round((dPoint + 200) / 460 * 100, 1);
        }

        /// <summary>
        /// 转换精度点温度比例到数值
        /// </summary>
        /// <param name="pro"></param>
        /// <returns></returns>
        private double ChangeTempPro2Value(double pro)
        {
            // 0 % maps to −200 and 100 % maps to 260. Because the ratio was rounded, a round trip
            // is not exact: 25 becomes 48.9 %, which becomes 24.94.
            if (pro == 0)
            {
                return -200;
            }
            return Math.Round(pro / 100 * 460 - 200, 2);
        }

        private void GetPrecValue(double rangeValue, int nRangeID, CaliType.eStepType stepType, ref List<PrecisionPoint> listPrecisionPoint)
        {
            // Each range gets points at 7, 20, 45, 70 and 100 % of its value; a range value of 10
            // gives 0.7, 2, 4.5, 7 and 10.
            double[] PrecisionPointArray = { 7, 20, 45, 70, 100 };
            foreach (double item in PrecisionPointArray)
            {
                PrecisionPoint precisionPoint = new PrecisionPoint();
                precisionPoint.IsSelect = true;
                precisionPoint.CaliStepType = stepType;
                precisionPoint.nRangeID = nRangeID;
                precisionPoint.dProportion = item;
                precisionPoint.dValue = rangeValue * item / 100;

                // For these two step types both the ratio and the value are negated, so a range of
                // 10 gives −7 % and −0.7, and so on down to −100 % and −10.
                if (stepType == CaliType.eStepType.直流交流小电压基本误差 || stepType == CaliType.eStepType.直流大电流基本误差)
                {
                    precisionPoint.dProportion = -item;
                    precisionPoint.dValue = -precisionPoint.dValue;
                }

                listPrecisionPoint.Add(precisionPoint);
            }
        }

        private void CaliAccuPointWnd_Shown(object sender, EventArgs e)
        {
            // Forces a full repaint once the form is first shown.
            this.Invalidate();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "*.csv|*.csv";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    CsvStreamWriter csvWriter = new CsvStreamWriter(saveFileDialog.FileName);

                    // Row 1 holds a legend in column 1 and the mode flag in column 2: "0" for
                    // ratio and "1" for value. The import reads the same cell.
                    csvWriter[1, 1] = string.Format("{0}%[0]#{1}[1]", Common.Resource.Resource.ByRatio, Common.Resource.Resource.ByValue);
                    csvWriter[1, 2] = this.rbProportion.Checked ? "0" : "1";

                    // Row 2 is a header row; the data rows start at row 3.
                    csvWriter[2, 1] = Common.Resource.Resource.Check;
                    csvWriter[2, 2] = Common.Resource.Resource.mode;
                    csvWriter[2, 3] = Common.Resource.Resource.range;
                    csvWriter[2, 4] = Common.Resource.Resource.value;

                    int rowIndex = 3;

                    foreach (var item in this.listPrecisionPointCustom)
                    {
                        csvWriter[rowIndex, 1] = item.IsSelect ? "1" : "0";
                        csvWriter[rowIndex, 2] = CaliType.Text(item.CaliStepType);
                        csvWriter[rowIndex, 3] = item.nRangeID.ToString();

                        // Only the mode's input column is written. The import fills the other
                        // column again through UpdateVules.
                        if (this.rbProportion.Checked)
                        {
                            // ToString uses the current culture, and so does the import's
                            // double.TryParse, so a file read back on the same machine parses the
                            // same way.
                            csvWriter[rowIndex, 4] = item.dProportion.ToString();
                        }
                        else
                        {
                            csvWriter[rowIndex, 4] = item.dValue.ToString();
                        }

                        rowIndex++;
                    }

                    csvWriter.Save(false);

                    MessageBox.Show(Common.Resource.Resource.ExportIsComplete, Common.Resource.Resource.tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a file that cannot be written, is shown to the user in a
                // message box and not rethrown.
                frmMessageBox.Show(ex.Message, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "*.csv|*.csv";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    CsvStreamReader csvReader = new CsvStreamReader(openFileDialog.FileName);

                    // The checks need at least the four columns and three rows that
                    // btnExport_Click writes: the legend row, the header row and at least one data
                    // row.
                    if (csvReader.ColCount < 4)
                    {
                        throw new Exception(Resource.LessThan4Columns);
                    }
                    if (csvReader.RowCount < 3)
                    {
                        throw new Exception(Resource.LessThan3Lines);
                    }


                    // An invalid mode flag throws before any row is read, and the message names
                    // row 1, column 2.
                    string ratioMethodvalueMethodStr = csvReader[1, 2];

                    if (ratioMethodvalueMethodStr != "0" && ratioMethodvalueMethodStr != "1")
                    {
                        throw new Exception(string.Format(Resource2.ValueInRowAndColumn, "1", "2"));
                    }

                    // Rows are parsed into a separate list, so a failure on any row leaves
                    // listPrecisionPointCustom as it was.
                    List<PrecisionPoint> listPrecisionPoint = new List<PrecisionPoint>();

                    // Cell indexes run from 1, matching the writer, so the loop includes RowCount
                    // itself.
                    for (int i = 3; i <= csvReader.RowCount; i++)
                    {
                        string str = csvReader[i, 1];
                        if (str != "0" && str != "1")
                        {
                            throw new Exception(string.Format(Resource2.ValueInRowAndColumn, i, "1"));
                        }
                        bool bCheck = str == "1";

                        string stepTypeStr = csvReader[i, 2];
                        CaliType.eStepType stepType = CaliType.TextToeStepType(stepTypeStr);
                        // A step type of 0 is taken to mean the text did not match any known step
                        // type.
                        if (stepType == 0)
                        {
                            throw new Exception(string.Format(ResourceN.RowColumnValuePatternFormatError, i, "2", stepTypeStr));
                        }

                        string nRangeIDStr = csvReader[i, 3];
                        uint nRangeID = 0;
                        // Parsing as uint rejects negative range IDs as well as text that is not a
                        // number.
                        if (!uint.TryParse(nRangeIDStr, out nRangeID))
                        {
                            throw new Exception(string.Format(ResourceN.RowColumnValueRangeFormatError, i, "3", nRangeIDStr));
                        }

                        string valueStr = csvReader[i, 4];
                        double value = 0;
                        if (!double.TryParse(valueStr, out value))
                        {
                            throw new Exception(string.Format(ResourceN.RowColumnValueFormatError, i, "4", valueStr));
                        }
                        PrecisionPoint precisionPoint = new PrecisionPoint();
                        precisionPoint.IsSelect = bCheck;
                        precisionPoint.CaliStepType = stepType;
                        precisionPoint.nRangeID = (int)nRangeID;
                        // Only the column named by the mode flag is set; the other is filled in by
                        // UpdateVules below.
                        if (ratioMethodvalueMethodStr == "0")
                        {
                            precisionPoint.dProportion = value;
                        }
                        else
                        {
                            precisionPoint.dValue = value;
                        }
                        listPrecisionPoint.Add(precisionPoint);
                    }

                    // The radios must be set before UpdateVules runs, because UpdateVules picks
                    // its direction from rbProportion.Checked. Setting them also raises
                    // rbProportion's handler.
                    this.rbProportion.Checked = ratioMethodvalueMethodStr == "0";
                    this.rbValue.Checked = ratioMethodvalueMethodStr == "1";
                    // The list is replaced in place, so other holders of this same list object see
                    // the imported points.
                    this.listPrecisionPointCustom.Clear();
                    this.listPrecisionPointCustom.AddRange(listPrecisionPoint);

                    for (int i = 0; i < this.listPrecisionPointCustom.Count; i++)
                    {
                        UpdateVules(i);
                    }

                    UpdateDataGridView_Custom();

                    MessageBox.Show(Common.Resource.Resource.Imported, Common.Resource.Resource.tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                frmMessageBox.Show(ex.Message, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ckbTaskIDConfigOpen_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckbTaskIDConfigOpen.Checked)
            {
                ControlEnabled(true);
                // Finds the saved entry for the current task. listSubPrecisionPointCustom must not
                // be null when the box is checked.
                var query = from d in listSubPrecisionPointCustom
                            where d.TaskId == TaskID
                            select d;
                List<SubPrecisionPoint> listSub = query.ToList();
                if (listSub.Count() > 0)
                {
                    // Only the first matching entry is used. With no match, the current choices
                    // and list stay as they are.
                    precisionSelectType = listSub[0].precisionSelectType;
                    precisionSelectValueWayCustom = listSub[0].precisionSelectValueWayCustom;
                    // The property now refers to the saved entry's own list, so later edits in the
                    // grid change that entry directly.
                    listPrecisionPointCustom = listSub[0].listPrecisionPointCustom;
                    RefreshDataGridView();
                }
                // IsDefault is set after the refresh, so it ends up false whether or not a saved
                // entry was found.
                IsDefault = false;
            }
            else
            {
                // The custom list and choices are kept; only editing is turned off and the form is
                // marked as using the default set.
                ControlEnabled(false);
                IsDefault = true;
            }
        }

        /// <summary>
        /// Turning off the tab control disables both grids and every button on the custom page.
        /// Together with the two radios this locks all editing; the checkbox itself stays enabled.
        /// </summary>
        private void ControlEnabled(bool enabled)
        {
            tabControlPrecisionPoint.Enabled = enabled;
            rbDefault.Enabled = enabled;
            rbCustom.Enabled = enabled;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both grids are set to virtual mode and have CellValueNeeded handlers; only the custom
        /// grid handles CellValidating, and the default grid and its columns are read-only. Of the
        /// radio buttons, only rbProportion and rbCustom get CheckedChanged handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            this.contextMenuStrip1 = new NwContextMenuStrip(this.components);
            this.ToolStripInsert = new NwToolStripMenuItem();
            this.ToolStripDelete = new NwToolStripMenuItem();
            this.ToolStripAllDelete = new NwToolStripMenuItem();
            this.cailDataGridViewCol1 = new Common.Cail.CailDataGridViewCol();
            this.dataGridViewCustom = new NwDataGridView();
            this.colSelectCustom = new DataGridViewCheckBoxColumn();
            this.colIndexCustom = new DataGridViewTextBoxColumn();
            this.colModeCustom = new DataGridViewComboBoxColumn();
            this.colRangeCustom = new DataGridViewComboBoxColumn();
            this.colProportionCustom = new DataGridViewTextBoxColumn();
            this.colvalueCustom = new Common.Cail.CailDataGridViewCol();
            this.colEmptyCustom = new DataGridViewTextBoxColumn();
            this.tabControlPrecisionPoint = new NwTabControl();
            this.tabPageDefault = new NwTabPage();
            this.lblProportion = new NwLabel();
            this.dataGridViewDefault = new NwDataGridView();
            this.colSelectDefault = new DataGridViewCheckBoxColumn();
            this.colIndexDefault = new DataGridViewTextBoxColumn();
            this.colModeDefault = new DataGridViewComboBoxColumn();
            this.colRangeDefault = new DataGridViewComboBoxColumn();
            this.colProportionDefault = new DataGridViewTextBoxColumn();
            this.colvalueDefault = new Common.Cail.CailDataGridViewCol();
            this.colEmptyDefault = new DataGridViewTextBoxColumn();
            this.tabPageCustom = new NwTabPage();
            this.btnImport = new NwButton();
            this.btnExport = new NwButton();
            this.rbValue = new NwRadioButton();
            this.rbProportion = new NwRadioButton();
            this.btnRestDefault = new NwButton();
            this.pnlPrecisionPoint = new Panel();
            this.rbDefault = new NwRadioButton();
            this.rbCustom = new NwRadioButton();
            this.ckbTaskIDConfigOpen = new NwCheckBox();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCustom)).BeginInit();
            this.tabControlPrecisionPoint.SuspendLayout();
            this.tabPageDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDefault)).BeginInit();
            this.tabPageCustom.SuspendLayout();
            this.pnlPrecisionPoint.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = Color.FromArgb(74, 83, 96);
            this.contextMenuStrip1.ForeColor = Color.FromArgb(255, 255, 255);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.ToolStripInsert,
            this.ToolStripDelete,
            this.ToolStripAllDelete});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(125, 70);
            // 
            // ToolStripInsert
            // 
            this.ToolStripInsert.BackColor = Color.FromArgb(74, 83, 96);
            this.ToolStripInsert.Font = new Font("微软雅黑", 9F);
            this.ToolStripInsert.ForeColor = Color.FromArgb(255, 255, 255);
            this.ToolStripInsert.Name = "ToolStripInsert";
            this.ToolStripInsert.SelectColor = Color.FromArgb(248, 181, 0);
            this.ToolStripInsert.Size = new Size(124, 22);
            this.ToolStripInsert.Text = "插入";
            this.ToolStripInsert.Click += new EventHandler(this.ToolStripInsert_Click);
            // 
            // ToolStripDelete
            // 
            this.ToolStripDelete.BackColor = Color.FromArgb(74, 83, 96);
            this.ToolStripDelete.Font = new Font("微软雅黑", 9F);
            this.ToolStripDelete.ForeColor = Color.FromArgb(255, 255, 255);
            this.ToolStripDelete.Name = "ToolStripDelete";
            this.ToolStripDelete.SelectColor = Color.FromArgb(248, 181, 0);
            this.ToolStripDelete.Size = new Size(124, 22);
            this.ToolStripDelete.Text = "删除";
            this.ToolStripDelete.Click += new EventHandler(this.ToolStripDelete_Click);
            // 
            // ToolStripAllDelete
            // 
            this.ToolStripAllDelete.BackColor = Color.FromArgb(74, 83, 96);
            this.ToolStripAllDelete.Font = new Font("微软雅黑", 9F);
            this.ToolStripAllDelete.ForeColor = Color.FromArgb(255, 255, 255);
            this.ToolStripAllDelete.Name = "ToolStripAllDelete";
            this.ToolStripAllDelete.SelectColor = Color.FromArgb(248, 181, 0);
            this.ToolStripAllDelete.Size = new Size(124, 22);
            this.ToolStripAllDelete.Text = "全部删除";
            this.ToolStripAllDelete.Click += new EventHandler(this.ToolStripAllDelete_Click);
            // 
            // cailDataGridViewCol1
            // 
            this.cailDataGridViewCol1.ColType = default(ReportColumn.type);
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.cailDataGridViewCol1.DefaultCellStyle = dataGridViewCellStyle1;
            this.cailDataGridViewCol1.HeaderText = "数值";
            this.cailDataGridViewCol1.Name = "cailDataGridViewCol1";
            this.cailDataGridViewCol1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewCustom
            // 
            this.dataGridViewCustom.AllowUserToAddRows = false;
            this.dataGridViewCustom.AllowUserToDeleteRows = false;
            this.dataGridViewCustom.AllowUserToResizeColumns = false;
            this.dataGridViewCustom.AllowUserToResizeRows = false;
            this.dataGridViewCustom.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewCustom.BackgroundColor = Color.FromArgb(74, 83, 96);
            this.dataGridViewCustom.bNeedDisableGray = true;
            this.dataGridViewCustom.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(90, 99, 112);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dataGridViewCustom.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewCustom.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCustom.Columns.AddRange(new DataGridViewColumn[] {
            this.colSelectCustom,
            this.colIndexCustom,
            this.colModeCustom,
            this.colRangeCustom,
            this.colProportionCustom,
            this.colvalueCustom,
            this.colEmptyCustom});
            this.dataGridViewCustom.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(90, 99, 112);
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(248, 181, 0);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dataGridViewCustom.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewCustom.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridViewCustom.EnableHeadersVisualStyles = false;
            this.dataGridViewCustom.GridColor = Color.FromArgb(74, 83, 96);
            this.dataGridViewCustom.Location = new Point(6, 35);
            this.dataGridViewCustom.Name = "dataGridViewCustom";
            this.dataGridViewCustom.RowHeadersVisible = false;
            this.dataGridViewCustom.RowTemplate.Height = 23;
            this.dataGridViewCustom.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCustom.Size = new Size(563, 392);
            this.dataGridViewCustom.TabIndex = 2;
            this.dataGridViewCustom.VirtualMode = true;
            this.dataGridViewCustom.CellValidating += new DataGridViewCellValidatingEventHandler(this.dataGridViewCustom_CellValidating);
            this.dataGridViewCustom.CellValueNeeded += new DataGridViewCellValueEventHandler(this.dataGridViewCustom_CellValueNeeded);
            // 
            // colSelectCustom
            // 
            this.colSelectCustom.HeaderText = "";
            this.colSelectCustom.Name = "colSelectCustom";
            this.colSelectCustom.Width = 20;
            // 
            // colIndexCustom
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colIndexCustom.DefaultCellStyle = dataGridViewCellStyle4;
            this.colIndexCustom.HeaderText = "序号";
            this.colIndexCustom.Name = "colIndexCustom";
            this.colIndexCustom.ReadOnly = true;
            this.colIndexCustom.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colIndexCustom.Width = 50;
            // 
            // colModeCustom
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colModeCustom.DefaultCellStyle = dataGridViewCellStyle5;
            this.colModeCustom.FlatStyle = FlatStyle.Flat;
            this.colModeCustom.HeaderText = "模式";
            this.colModeCustom.Name = "colModeCustom";
            // 
            // colRangeCustom
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colRangeCustom.DefaultCellStyle = dataGridViewCellStyle6;
            this.colRangeCustom.FlatStyle = FlatStyle.Flat;
            this.colRangeCustom.HeaderText = "量程";
            this.colRangeCustom.Name = "colRangeCustom";
            // 
            // colProportionCustom
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colProportionCustom.DefaultCellStyle = dataGridViewCellStyle7;
            this.colProportionCustom.HeaderText = "比率(％)";
            this.colProportionCustom.Name = "colProportionCustom";
            this.colProportionCustom.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colvalueCustom
            // 
            this.colvalueCustom.ColType = default(ReportColumn.type);
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colvalueCustom.DefaultCellStyle = dataGridViewCellStyle8;
            this.colvalueCustom.HeaderText = "数值";
            this.colvalueCustom.Name = "colvalueCustom";
            this.colvalueCustom.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colEmptyCustom
            // 
            this.colEmptyCustom.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colEmptyCustom.HeaderText = "";
            this.colEmptyCustom.Name = "colEmptyCustom";
            this.colEmptyCustom.ReadOnly = true;
            // 
            // tabControlPrecisionPoint
            // 
            this.tabControlPrecisionPoint.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControlPrecisionPoint.Controls.Add(this.tabPageDefault);
            this.tabControlPrecisionPoint.Controls.Add(this.tabPageCustom);
            this.tabControlPrecisionPoint.ForeColor = Color.FromArgb(255, 255, 255);
            this.tabControlPrecisionPoint.Location = new Point(0, 0);
            this.tabControlPrecisionPoint.Name = "tabControlPrecisionPoint";
            this.tabControlPrecisionPoint.SelectColor = Color.FromArgb(248, 181, 0);
            this.tabControlPrecisionPoint.SelectedIndex = 0;
            this.tabControlPrecisionPoint.Size = new Size(579, 456);
            this.tabControlPrecisionPoint.TabIndex = 6;
            this.tabControlPrecisionPoint.titleColor = Color.FromArgb(90, 99, 112);
            // 
            // tabPageDefault
            // 
            this.tabPageDefault.BackColor = Color.FromArgb(48, 56, 65);
            this.tabPageDefault.Controls.Add(this.lblProportion);
            this.tabPageDefault.Controls.Add(this.dataGridViewDefault);
            this.tabPageDefault.ForeColor = Color.FromArgb(255, 255, 255);
            this.tabPageDefault.Location = new Point(4, 26);
            this.tabPageDefault.Name = "tabPageDefault";
            this.tabPageDefault.Padding = new Padding(3);
            this.tabPageDefault.Size = new Size(571, 426);
            this.tabPageDefault.TabIndex = 0;
            this.tabPageDefault.Text = "默认";
            // 
            // lblProportion
            // 
            this.lblProportion.AutoSize = true;
            this.lblProportion.ForeColor = Color.FromArgb(255, 255, 255);
            this.lblProportion.Location = new Point(16, 10);
            this.lblProportion.Name = "lblProportion";
            this.lblProportion.Size = new Size(41, 12);
            this.lblProportion.TabIndex = 5;
            this.lblProportion.Text = "按比率";
            // 
            // dataGridViewDefault
            // 
            this.dataGridViewDefault.AllowUserToAddRows = false;
            this.dataGridViewDefault.AllowUserToDeleteRows = false;
            this.dataGridViewDefault.AllowUserToResizeColumns = false;
            this.dataGridViewDefault.AllowUserToResizeRows = false;
            this.dataGridViewDefault.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewDefault.BackgroundColor = Color.FromArgb(74, 83, 96);
            this.dataGridViewDefault.bNeedDisableGray = true;
            this.dataGridViewDefault.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = Color.FromArgb(90, 99, 112);
            dataGridViewCellStyle9.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.dataGridViewDefault.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewDefault.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDefault.Columns.AddRange(new DataGridViewColumn[] {
            this.colSelectDefault,
            this.colIndexDefault,
            this.colModeDefault,
            this.colRangeDefault,
            this.colProportionDefault,
            this.colvalueDefault,
            this.colEmptyDefault});
            this.dataGridViewDefault.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = Color.FromArgb(90, 99, 112);
            dataGridViewCellStyle10.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle10.SelectionBackColor = Color.FromArgb(248, 181, 0);
            dataGridViewCellStyle10.SelectionForeColor = Color.Black;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            this.dataGridViewDefault.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewDefault.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridViewDefault.EnableHeadersVisualStyles = false;
            this.dataGridViewDefault.GridColor = Color.FromArgb(74, 83, 96);
            this.dataGridViewDefault.Location = new Point(6, 35);
            this.dataGridViewDefault.Name = "dataGridViewDefault";
            this.dataGridViewDefault.ReadOnly = true;
            this.dataGridViewDefault.RowHeadersVisible = false;
            this.dataGridViewDefault.RowTemplate.Height = 23;
            this.dataGridViewDefault.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDefault.Size = new Size(559, 385);
            this.dataGridViewDefault.TabIndex = 3;
            this.dataGridViewDefault.VirtualMode = true;
            this.dataGridViewDefault.CellValueNeeded += new DataGridViewCellValueEventHandler(this.dataGridViewDefault_CellValueNeeded);
            // 
            // colSelectDefault
            // 
            this.colSelectDefault.HeaderText = "";
            this.colSelectDefault.Name = "colSelectDefault";
            this.colSelectDefault.ReadOnly = true;
            this.colSelectDefault.Width = 20;
            // 
            // colIndexDefault
            // 
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colIndexDefault.DefaultCellStyle = dataGridViewCellStyle11;
            this.colIndexDefault.HeaderText = "序号";
            this.colIndexDefault.Name = "colIndexDefault";
            this.colIndexDefault.ReadOnly = true;
            this.colIndexDefault.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colIndexDefault.Width = 50;
            // 
            // colModeDefault
            // 
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colModeDefault.DefaultCellStyle = dataGridViewCellStyle12;
            this.colModeDefault.FlatStyle = FlatStyle.Flat;
            this.colModeDefault.HeaderText = "模式";
            this.colModeDefault.Name = "colModeDefault";
            this.colModeDefault.ReadOnly = true;
            // 
            // colRangeDefault
            // 
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colRangeDefault.DefaultCellStyle = dataGridViewCellStyle13;
            this.colRangeDefault.FlatStyle = FlatStyle.Flat;
            this.colRangeDefault.HeaderText = "量程";
            this.colRangeDefault.Name = "colRangeDefault";
            this.colRangeDefault.ReadOnly = true;
            // 
            // colProportionDefault
            // 
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colProportionDefault.DefaultCellStyle = dataGridViewCellStyle14;
            this.colProportionDefault.HeaderText = "比率(％)";
            this.colProportionDefault.Name = "colProportionDefault";
            this.colProportionDefault.ReadOnly = true;
            this.colProportionDefault.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colvalueDefault
            // 
            this.colvalueDefault.ColType = default(ReportColumn.type);
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.colvalueDefault.DefaultCellStyle = dataGridViewCellStyle15;
            this.colvalueDefault.HeaderText = "数值";
            this.colvalueDefault.Name = "colvalueDefault";
            this.colvalueDefault.ReadOnly = true;
            this.colvalueDefault.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colEmptyDefault
            // 
            this.colEmptyDefault.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colEmptyDefault.HeaderText = "";
            this.colEmptyDefault.Name = "colEmptyDefault";
            this.colEmptyDefault.ReadOnly = true;
            // 
            // tabPageCustom
            // 
            this.tabPageCustom.BackColor = Color.FromArgb(48, 56, 65);
            this.tabPageCustom.Controls.Add(this.btnImport);
            this.tabPageCustom.Controls.Add(this.btnExport);
            this.tabPageCustom.Controls.Add(this.rbValue);
            this.tabPageCustom.Controls.Add(this.rbProportion);
            this.tabPageCustom.Controls.Add(this.btnRestDefault);
            this.tabPageCustom.Controls.Add(this.dataGridViewCustom);
            this.tabPageCustom.ForeColor = Color.FromArgb(255, 255, 255);
            this.tabPageCustom.Location = new Point(4, 26);
            this.tabPageCustom.Name = "tabPageCustom";
            this.tabPageCustom.Padding = new Padding(3);
            this.tabPageCustom.Size = new Size(571, 426);
            this.tabPageCustom.TabIndex = 1;
            this.tabPageCustom.Text = "自定义";
            // 
            // btnImport
            // 
            this.btnImport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnImport.BackColor = Color.FromArgb(90, 99, 112);
            this.btnImport.Font = new Font("微软雅黑", 9F);
            this.btnImport.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnImport.Location = new Point(325, 6);
            this.btnImport.Name = "btnImport";
            this.btnImport.SelectColor = Color.FromArgb(248, 181, 0);
            this.btnImport.Size = new Size(75, 23);
            this.btnImport.TabIndex = 8;
            this.btnImport.Text = "导入";
            this.btnImport.UseVisualStyleBackColor = false;
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExport.BackColor = Color.FromArgb(90, 99, 112);
            this.btnExport.Font = new Font("微软雅黑", 9F);
            this.btnExport.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnExport.Location = new Point(406, 6);
            this.btnExport.Name = "btnExport";
            this.btnExport.SelectColor = Color.FromArgb(248, 181, 0);
            this.btnExport.Size = new Size(75, 23);
            this.btnExport.TabIndex = 7;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // rbValue
            // 
            this.rbValue.AutoEllipsis = true;
            this.rbValue.Font = new Font("微软雅黑", 9F);
            this.rbValue.ForeColor = Color.FromArgb(255, 255, 255);
            this.rbValue.Location = new Point(114, 9);
            this.rbValue.Name = "rbValue";
            this.rbValue.SelectColor = Color.FromArgb(248, 181, 0);
            this.rbValue.Size = new Size(76, 16);
            this.rbValue.TabIndex = 6;
            this.rbValue.Text = "按数值";
            this.rbValue.UseVisualStyleBackColor = true;
            // 
            // rbProportion
            // 
            this.rbProportion.AutoEllipsis = true;
            this.rbProportion.Font = new Font("微软雅黑", 9F);
            this.rbProportion.ForeColor = Color.FromArgb(255, 255, 255);
            this.rbProportion.Location = new Point(18, 9);
            this.rbProportion.Name = "rbProportion";
            this.rbProportion.SelectColor = Color.FromArgb(248, 181, 0);
            this.rbProportion.Size = new Size(76, 16);
            this.rbProportion.TabIndex = 5;
            this.rbProportion.Text = "按比率";
            this.rbProportion.UseVisualStyleBackColor = true;
            this.rbProportion.CheckedChanged += new EventHandler(this.rbProportion_CheckedChanged);
            // 
            // btnRestDefault
            // 
            this.btnRestDefault.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRestDefault.BackColor = Color.FromArgb(90, 99, 112);
            this.btnRestDefault.Font = new Font("微软雅黑", 9F);
            this.btnRestDefault.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnRestDefault.Location = new Point(487, 6);
            this.btnRestDefault.Name = "btnRestDefault";
            this.btnRestDefault.SelectColor = Color.FromArgb(248, 181, 0);
            this.btnRestDefault.Size = new Size(75, 23);
            this.btnRestDefault.TabIndex = 3;
            this.btnRestDefault.Text = "恢复默认";
            this.btnRestDefault.UseVisualStyleBackColor = false;
            this.btnRestDefault.Click += new EventHandler(this.btnRestDefault_Click);
            // 
            // pnlPrecisionPoint
            // 
            this.pnlPrecisionPoint.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlPrecisionPoint.BorderStyle = BorderStyle.FixedSingle;
            this.pnlPrecisionPoint.Controls.Add(this.tabControlPrecisionPoint);
            this.pnlPrecisionPoint.Location = new Point(12, 30);
            this.pnlPrecisionPoint.Name = "pnlPrecisionPoint";
            this.pnlPrecisionPoint.Size = new Size(581, 458);
            this.pnlPrecisionPoint.TabIndex = 7;
            // 
            // rbDefault
            // 
            this.rbDefault.AutoSize = true;
            this.rbDefault.Font = new Font("微软雅黑", 9F);
            this.rbDefault.ForeColor = Color.FromArgb(255, 255, 255);
            this.rbDefault.Location = new Point(35, 3);
            this.rbDefault.Name = "rbDefault";
            this.rbDefault.SelectColor = Color.FromArgb(248, 181, 0);
            this.rbDefault.Size = new Size(74, 21);
            this.rbDefault.TabIndex = 8;
            this.rbDefault.TabStop = true;
            this.rbDefault.Text = "默认设置";
            this.rbDefault.UseVisualStyleBackColor = true;
            // 
            // rbCustom
            // 
            this.rbCustom.AutoSize = true;
            this.rbCustom.Font = new Font("微软雅黑", 9F);
            this.rbCustom.ForeColor = Color.FromArgb(255, 255, 255);
            this.rbCustom.Location = new Point(131, 4);
            this.rbCustom.Name = "rbCustom";
            this.rbCustom.SelectColor = Color.FromArgb(248, 181, 0);
            this.rbCustom.Size = new Size(62, 21);
            this.rbCustom.TabIndex = 9;
            this.rbCustom.TabStop = true;
            this.rbCustom.Text = "自定义";
            this.rbCustom.UseVisualStyleBackColor = true;
            this.rbCustom.CheckedChanged += new EventHandler(this.rbCustom_CheckedChanged);
            // 
            // ckbTaskIDConfigOpen
            // 
            this.ckbTaskIDConfigOpen.AutoSize = true;
            this.ckbTaskIDConfigOpen.Font = new Font("微软雅黑", 9F);
            this.ckbTaskIDConfigOpen.ForeColor = Color.FromArgb(255, 255, 255);
            this.ckbTaskIDConfigOpen.Location = new Point(451, 3);
            this.ckbTaskIDConfigOpen.Name = "ckbTaskIDConfigOpen";
            this.ckbTaskIDConfigOpen.SelectColor = Color.FromArgb(248, 181, 0);
            this.ckbTaskIDConfigOpen.Size = new Size(105, 21);
            this.ckbTaskIDConfigOpen.TabIndex = 11;
            this.ckbTaskIDConfigOpen.Text = "启动任务?配置";
            this.ckbTaskIDConfigOpen.UseVisualStyleBackColor = true;
            this.ckbTaskIDConfigOpen.CheckedChanged += new EventHandler(this.ckbTaskIDConfigOpen_CheckedChanged);
            // 
            // CaliAccuPointWnd
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(605, 500);
            this.Controls.Add(this.ckbTaskIDConfigOpen);
            this.Controls.Add(this.rbCustom);
            this.Controls.Add(this.rbDefault);
            this.Controls.Add(this.pnlPrecisionPoint);
            this.Name = "CaliAccuPointWnd";
            this.Text = "PrecisionPointWnd";
            this.Shown += new EventHandler(this.CaliAccuPointWnd_Shown);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCustom)).EndInit();
            this.tabControlPrecisionPoint.ResumeLayout(false);
            this.tabPageDefault.ResumeLayout(false);
            this.tabPageDefault.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDefault)).EndInit();
            this.tabPageCustom.ResumeLayout(false);
            this.pnlPrecisionPoint.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
