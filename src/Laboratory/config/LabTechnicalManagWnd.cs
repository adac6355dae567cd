/*
 * A form with two virtual-mode grids: the upper one lists the instruments in listResisMeterInfo,
 * the lower one the calibration records of the instrument chosen by double-clicking the upper
 * grid. That chosen instrument is kept in _resisMeterInfo, and every calibration action (new,
 * edit, delete, delete all, asset-number check) works on it and does nothing while it is null.
 * bResisMeter decides each time whether the records come from digitalMeterDevInfo.lCalInfo or
 * resisDevInfo.lCalInfo. After any change, both grids are refreshed, so the record count in the
 * upper grid and the rows in the lower grid match the lists again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using NWControl;

namespace TorvaNex.Laboratory.config
{
    public partial class LabTechnicalManagWnd : NwFormNone
    {
        /// <summary>
        /// The setter stores the caller's list reference, so records added, replaced or removed
        /// here change the same instrument objects the caller holds. Assign it before the form
        /// loads, because the upper grid's row count is only set on Load and after a calibration
        /// change.
        /// </summary>
        public List<Common.Cail.ResisMeterInfo> listResisMeterInfo
        {
            set { _listResisMeterInfo = value; }
            get { return _listResisMeterInfo; }
        }
        /// <summary>
        /// Starts as an empty list so that the Count checks in the handlers work even if the
        /// property is never assigned.
        /// </summary>
        private List<Common.Cail.ResisMeterInfo> _listResisMeterInfo = new List<Common.Cail.ResisMeterInfo>();
        public LabTechnicalManagWnd()
        {
            // The controls must exist before RefreshLanguage can write their texts, so this order
            // is required.
            InitializeComponent();
            RefreshLanguage();
        }

        /// <summary>
        /// 刷新多语言
        /// </summary>
        public void RefreshLanguage()
        {
            // These lines replace the fixed Chinese texts set by the designer with resource
            // strings; the two fill columns keep their empty headers.
            grpTechnicalIndexManagement.Text = Common.Resource.Resource.TechnicalIndexManagement;
            colTechIndex.HeaderText = Common.Resource.Resource.index;
            colTechType.HeaderText = Common.Resource.Resource.type;
            colTechModel.HeaderText = Common.Resource.Resource.Model1;
            colCaliInfoCount.HeaderText = Common.Resource.Resource.NumberOfCalibrationInformation;

            // Calling this again resets the lower group title and drops the model suffix added by
            // a double-click in the upper grid.
            grpStandardInfoManagement.Text = Common.Resource.Resource.CalibrationInformationManagement;
            colcaliInfoIndex.HeaderText = Common.Resource.Resource.index;
            colcaliInfoserialNumber.HeaderText = Common.Resource.Resource.SerialNum;
            colcaliInfoAssetNumbers.HeaderText = Common.Resource.Resource.AssetNumber;
            colcaliInfoCaliTime.HeaderText = Common.Resource.Resource.CaliTime;
            colcaliInfoFailureTime.HeaderText = Common.Resource.Resource.FailureTime;

            toolStripShow.Text = Common.Resource.Resource.query;
            ToolStripCINew.Text = Common.Resource.Resource.New;
            ToolStripDelete.Text = Common.Resource.Resource.delete;
            ToolStripCIEdit.Text = Common.Resource.Resource.Edit;
            ToolStripAllDelete.Text = Common.Resource.Resource.deleteAll;
        }

        private void LabTechnicalManagWnd_Load(object sender, EventArgs e)
        {
            // The upper grid only gets its row count here or after a calibration change; the lower
            // grid stays empty until an instrument is double-clicked.
            UpdateDgvTechnicalIndexManagement();
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        private void UpdateDgvTechnicalIndexManagement()
        {
            // With a null list the row count is left as it was rather than cleared.
            if (_listResisMeterInfo == null)
            {
                return;
            }
            // In virtual mode the grid keeps no values of its own; it only knows the row count and
            // then asks CellValueNeeded for each visible cell.
            dgvTechnicalIndexManagement.RowCount = _listResisMeterInfo.Count;
            // Forces a repaint so cells already on screen ask for their values again, for example
            // after a record count changed.
            dgvTechnicalIndexManagement.Invalidate();
        }

        private void dgvTechnicalIndexManagement_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Guards against the row count and the list getting out of step, such as the list
                // being replaced after Load; such cells simply stay blank.
                if (e.ColumnIndex < 0 || e.RowIndex < 0 || e.RowIndex >= _listResisMeterInfo.Count)
                {
                    return;
                }
                if (e.ColumnIndex == this.colTechIndex.Index)
                {
                    // The index column is 1-based, so row 0 shows 1.
                    e.Value = e.RowIndex + 1;

                }
                else if (e.ColumnIndex == this.colTechType.Index)
                {
                    // bResisMeter picks the label: true shows the Multimeter text, false the Shunt
                    // text.
                    e.Value = _listResisMeterInfo[e.RowIndex].bResisMeter ? Common.Resource.Resource.Multimeter : Common.Resource.Resource.Shunt;
                }
                else if (e.ColumnIndex == this.colTechModel.Index)
                {
                    e.Value = _listResisMeterInfo[e.RowIndex].GetdevInfo().Model;
                }
                else if (e.ColumnIndex == this.colCaliInfoCount.Index)
                {
                    // The count is read from the same list that the lower grid shows for this
                    // instrument, so it changes after each add or delete once the upper grid is
                    // refreshed.
                    e.Value = _listResisMeterInfo[e.RowIndex].bResisMeter ? _listResisMeterInfo[e.RowIndex].digitalMeterDevInfo.lCalInfo.Count : _listResisMeterInfo[e.RowIndex].resisDevInfo.lCalInfo.Count;
                }
            }
            catch (Exception ex)
            {
                Common.LogNC.LogErr("dgvTechnicalIndexManagement_CellValueNeeded Exception:" + ex.ToString() + "");
            }
        }

        private void toolStripShow_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the grid's current cell rather than the click position, so the dialog opens
                // for the last selected row.
                var cell = this.dgvTechnicalIndexManagement.CurrentCell;
                if (cell == null)
                {
                    return;
                }
                int nIndex = cell.RowIndex;
                if (nIndex >= _listResisMeterInfo.Count)
                {
                    return;
                }

                TechnicalIndicatorsWnd wnd = new TechnicalIndicatorsWnd();
                // The dialog gets the instrument object itself, not a copy of it.
                wnd.resisMeterInfo = _listResisMeterInfo[nIndex];
                wnd.ShowDialog();
            }
            catch (Exception ex)
            {
                Common.LogNC.LogErr("toolStripShow_Click Exception:" + ex.ToString() + "");
            }
        }

        private void dgvTechnicalIndexManagement_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The current cell decides which instrument becomes selected, not the point that
                // was double-clicked.
                var cell = this.dgvTechnicalIndexManagement.CurrentCell;
                if (cell == null)
                {
                    return;
                }
                int nIndex = cell.RowIndex;
                if (nIndex >= _listResisMeterInfo.Count)
                {
                    return;
                }
                // This assignment is the only place the selected instrument is set; all handlers
                // for the lower grid and its menu read it from here.
                _resisMeterInfo = _listResisMeterInfo[nIndex];
                UpdateDgvStandardInfoManagement();

                // The title becomes the calibration heading, an underscore and the model, so the
                // user can see which instrument the lower grid shows.
                grpStandardInfoManagement.Text = Common.Resource.Resource.CalibrationInformationManagement + "_" + _resisMeterInfo.GetdevInfo().Model;
            }
            catch (Exception ex)
            {
                Common.LogNC.LogErr("dgvTechnicalIndexManagement_MouseDoubleClick Exception:" + ex.ToString() + "");
            }
        }

        /// <summary>
        /// The instrument whose calibration records are shown in the lower grid; null until the
        /// first double-click in the upper grid.
        /// </summary>
        private Common.Cail.ResisMeterInfo _resisMeterInfo;
        /// <summary>
        /// 更新数据
        /// </summary>
        private void UpdateDgvStandardInfoManagement()
        {
            if (this._resisMeterInfo == null)
            {
                return;
            }
            // The row count comes from the record list chosen by bResisMeter, the same list that
            // CellValueNeeded and the menu actions use.
            if (_resisMeterInfo.bResisMeter)
            {
                dgvStandardInfoManagement.RowCount = _resisMeterInfo.digitalMeterDevInfo.lCalInfo.Count;
            }
            else
            {
                dgvStandardInfoManagement.RowCount = _resisMeterInfo.resisDevInfo.lCalInfo.Count;
            }
            dgvStandardInfoManagement.Invalidate();
        }

        private void dgvStandardInfoManagement_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            try
            {
                // Checks for a selected instrument and for a row inside the chosen list, so stale
                // row counts or a missing selection leave the cells blank instead of throwing.
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                {
                    return;
                }
                if (this._resisMeterInfo == null)
                {
                    return;
                }
                Common.Cail.DevCaliInfo devCaliInfo = null;
                if (_resisMeterInfo.bResisMeter)
                {
                    if (e.RowIndex >= _resisMeterInfo.digitalMeterDevInfo.lCalInfo.Count)
                    {
                        return;
                    }
                    devCaliInfo = _resisMeterInfo.digitalMeterDevInfo.lCalInfo[e.RowIndex];
                }
                else
                {
                    if (e.RowIndex >= _resisMeterInfo.resisDevInfo.lCalInfo.Count)
                    {
                        return;
                    }
                    devCaliInfo = _resisMeterInfo.resisDevInfo.lCalInfo[e.RowIndex];
                }
                if (devCaliInfo == null)
                {
                    return;
                }
                // Columns are matched by their Index, so moving columns in the designer does not
                // break the mapping; the fill column gets no value.
                if (e.ColumnIndex == this.colcaliInfoIndex.Index)
                {
                    e.Value = e.RowIndex + 1;

                }
                else if (e.ColumnIndex == this.colcaliInfoserialNumber.Index)
                {
                    e.Value = devCaliInfo.SerialNumber;
                }
                else if (e.ColumnIndex == this.colcaliInfoAssetNumbers.Index)
                {
                    e.Value = devCaliInfo.AssetNumber;
                }
                else if (e.ColumnIndex == this.colcaliInfoCaliTime.Index)
                {
                    e.Value = devCaliInfo.CalibrationDate;
                }
                else if (e.ColumnIndex == this.colcaliInfoFailureTime.Index)
                {
                    e.Value = devCaliInfo.DueDate;
                }
            }
            catch (Exception ex)
            {
                Common.LogNC.LogErr("dgvStandardInfoManagement_CellValueNeeded Exception:" + ex.ToString() + "");
            }
        }

        /// <summary>
        /// 新增校准信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing can be added until an instrument has been selected in the upper grid.
                if (this._resisMeterInfo == null)
                {
                    return;
                }
                Common.Cail.DevCaliInfo devCaliInfo = null;
                // The new record's concrete type matches the list it will join: MeterCalInfo for
                // the digitalMeterDevInfo list, ResisCalInfo for resisDevInfo.
                if (_resisMeterInfo.bResisMeter)
                {
                    devCaliInfo = new Common.Cail.MeterCalInfo();
                }
                else
                {
                    devCaliInfo = new Common.Cail.ResisCalInfo();
                }
                // The model is copied from the instrument so the dialog starts with it already
                // filled in.
                devCaliInfo.Model = _resisMeterInfo.GetdevInfo().Model;
                CaliInfoWnd wnd = new CaliInfoWnd();
                // The dialog can call back to ask whether an asset number already exists in the
                // selected instrument's records.
                wnd.funJudgeAssetNumberEvent += CaliInfoWnd_funJudgeAssetNumberEvent;
                wnd.devCaliInfo = devCaliInfo;
                if (wnd.ShowDialog() == DialogResult.OK)
                {
                    // The record is added only on OK and only if the dialog returns an object of
                    // the type the list holds; otherwise nothing is added.
                    if (_resisMeterInfo.bResisMeter)
                    {
                        if (wnd.devCaliInfo as Common.Cail.MeterCalInfo != null)
                        {
                            _resisMeterInfo.digitalMeterDevInfo.lCalInfo.Add(wnd.devCaliInfo as Common.Cail.MeterCalInfo);
                        }
                    }
                    else
                    {
                        if (wnd.devCaliInfo as Common.Cail.ResisCalInfo != null)
                        {
                            _resisMeterInfo.resisDevInfo.lCalInfo.Add(wnd.devCaliInfo as Common.Cail.ResisCalInfo);
                        }
                    }
                    // Both grids are refreshed: the upper one for its record count column, the
                    // lower one for the new row.
                    UpdateDgvTechnicalIndexManagement();
                    UpdateDgvStandardInfoManagement();
                }
            }
            catch (Exception ex)
            {
                Common.LogNC.LogErr("ToolStripNew_Click Exception:" + ex.ToString() + "");
            }
        }

        /// <summary>
        /// 验证资产编号是否重复
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private bool CaliInfoWnd_funJudgeAssetNumberEvent(string str)
        {
            // With no instrument selected no number counts as a duplicate.
            if (this._resisMeterInfo == null)
            {
                return false;
            }
            if (_resisMeterInfo.bResisMeter)
            {
                // A true result means the given asset number is already used by a record of this
                // instrument. The match is exact and case-sensitive.
                if (_resisMeterInfo.digitalMeterDevInfo.lCalInfo.Where(f => f.AssetNumber == str).Count() > 0)
                {
                    return true;
                }
            }
            else
            {
                if (_resisMeterInfo.resisDevInfo.lCalInfo.Where(f => f.AssetNumber == str).Count() > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 编辑校准信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripCIEdit_Click(object sender, EventArgs e)
        {
            try
            {
                EditStandardInfoManagemen();

            }
            catch (Exception ex)
            {
                Common.LogNC.LogErr("ToolStripCIEdit_Click Exception:" + ex.ToString() + "");
            }
        }

        private void dgvStandardInfoManagement_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                EditStandardInfoManagemen();
            }
            catch (Exception ex)
            {
                Common.LogNC.LogErr("dgvStandardInfoManagement_MouseDoubleClick Exception:" + ex.ToString() + "");
            }
        }

        /// <summary>
        /// 编辑执行信息
        /// </summary>
        private void EditStandardInfoManagemen()
        {
            if (this._resisMeterInfo == null)
            {
                return;
            }
            var cell = this.dgvStandardInfoManagement.CurrentCell;
            if (cell == null)
            {
                return;
            }
            // The row index is read before the dialog opens and is used again afterwards to put
            // the result back in the same slot.
            int nCumn = cell.RowIndex;
            Common.Cail.DevCaliInfo devCaliInfo = null;
            if (_resisMeterInfo.bResisMeter)
            {
                if (nCumn >= _resisMeterInfo.digitalMeterDevInfo.lCalInfo.Count)
                {
                    return;
                }
                devCaliInfo = _resisMeterInfo.digitalMeterDevInfo.lCalInfo[nCumn];
            }
            else
            {
                if (nCumn >= _resisMeterInfo.resisDevInfo.lCalInfo.Count)
                {
                    return;
                }
                devCaliInfo = _resisMeterInfo.resisDevInfo.lCalInfo[nCumn];
            }
            if (devCaliInfo == null)
            {
                return;
            }
            // The same asset-number check as for a new record is hooked up, and it also compares
            // against the record being edited.
            CaliInfoWnd wnd = new CaliInfoWnd();
            wnd.funJudgeAssetNumberEvent += CaliInfoWnd_funJudgeAssetNumberEvent;
            wnd.devCaliInfo = devCaliInfo;
            // On OK the list slot is replaced only if the dialog returns an object of the matching
            // type; a cancel leaves the list as it was.
            if (wnd.ShowDialog() == DialogResult.OK)
            {
                if (_resisMeterInfo.bResisMeter)
                {
                    if (wnd.devCaliInfo as Common.Cail.MeterCalInfo != null)
                    {
                        _resisMeterInfo.digitalMeterDevInfo.lCalInfo[nCumn] = wnd.devCaliInfo as Common.Cail.MeterCalInfo;
                    }
                }
                else
                {
                    if (wnd.devCaliInfo as Common.Cail.ResisCalInfo != null)
                    {
                        _resisMeterInfo.resisDevInfo.lCalInfo[nCumn] = wnd.devCaliInfo as Common.Cail.ResisCalInfo;
                    }
                }
                UpdateDgvTechnicalIndexManagement();
                UpdateDgvStandardInfoManagement();
            }
        }

        /// <summary>
        /// 删除校准信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._resisMeterInfo == null)
                {
                    return;
                }
                var cell = this.dgvStandardInfoManagement.CurrentCell;
                if (cell == null)
                {
                    return;
                }
                // The record at the current row of the lower grid is removed; if that row is not
                // inside the list, RemoveAt throws and the catch below logs it.
                int nCumn = cell.RowIndex;
                if (_resisMeterInfo.bResisMeter)
                {
                    _resisMeterInfo.digitalMeterDevInfo.lCalInfo.RemoveAt(nCumn);
                }
                else
                {
                    _resisMeterInfo.resisDevInfo.lCalInfo.RemoveAt(nCumn);
                }
                // Removing a record shifts the later rows up by one, so both grids are refreshed
                // to show the new numbering and count.
                UpdateDgvTechnicalIndexManagement();
                UpdateDgvStandardInfoManagement();
            }
            catch (Exception ex)
            {
                Common.LogNC.LogErr("ToolStripAllDelete_Click Exception:" + ex.ToString() + "");
            }
        }

        /// <summary>
        /// 删除所有校准信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripAllDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._resisMeterInfo == null)
                {
                    return;
                }
                // Only the selected instrument's records are cleared; the other instruments in the
                // upper grid are left unchanged.
                if (_resisMeterInfo.bResisMeter)
                {
                    _resisMeterInfo.digitalMeterDevInfo.lCalInfo.Clear();
                }
                else
                {
                    _resisMeterInfo.resisDevInfo.lCalInfo.Clear();
                }
                // After clearing, the lower grid's row count becomes 0 and the instrument's count
                // in the upper grid shows 0.
                UpdateDgvTechnicalIndexManagement();
                UpdateDgvStandardInfoManagement();
            }
            catch (Exception ex)
            {
                Common.LogNC.LogErr("ToolStripAllDelete_Click Exception:" + ex.ToString() + "");
            }
        }
    }
}
