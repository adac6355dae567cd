/*
 * Backs the manual adjustment window: it toggles two result columns by calibration type, writes
 * tip text on the UI thread, and handles a menu command that wipes collected points. The clear
 * handler takes the selected tree node, builds its asset list and its range list, and matches them
 * by position. For each range that has stored results, it empties the high and low point
 * dictionaries. It then resets the measurement cells of every meter grid row to "0". The two
 * static list builders feed only that handler.
 */
using Common.Cail;
using Common.Log;
using Common.Resource;
using Common.Station;
using Common.Utils;
using CommonCtrl;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NwCaliEx;
using NwCaliEx.NwCali;
using TorvaNex.SettingPage;
using NWControl;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using Common.DB;
using System.Reflection;
using Common.DeviceAccess;

namespace TorvaNex.TaskPage
{
    public partial class Manual_EquipAdjustWnd : NwFormNone
    {
        /// <summary>
        /// For the Hight calibration type the Rms and Rs columns are hidden whatever bShow says.
        /// For any other type their visibility follows bShow. Invoke runs the change on the grid's
        /// UI thread.
        /// </summary>
        public void ShowMultValue(byte byCaliType, bool bShow = false)
        {
            this.Invoke(new MethodInvoker(delegate ()
            {
                if (byCaliType == (byte)CaliType.Hight)
                {
                    dgvResis.Columns["Rms"].Visible = false;
                    dgvResis.Columns["Rs"].Visible = false;
                }
                else
                {
                    dgvResis.Columns["Rms"].Visible = bShow;
                    dgvResis.Columns["Rs"].Visible = bShow;
                }
            }));
        }

        /// <summary>
        /// Returns the node's asset values in the order its assetsModelList enumerates them, with
        /// no sorting.
        /// </summary>
        private static List<Common.Cail.AssetsDetailModel> ReOrderByGZ(DevTreeNode modelItem)
        {
            return modelItem.assetsModelList.Select(f => f.Value).ToList();
        }
        /// <summary>
        /// With dIntervalCalibration set, the range values keep their stored order. Otherwise they
        /// are sorted ascending, so stored values 5, 1, 10 come back as 1, 5, 10.
        /// </summary>
        private static List<double> ReOrderByJDL(DevTreeNode modelItem)
        {
            List<double> list = modelItem.Range.Select(f => f.Value).ToList();
            List<double> result;
            if (modelItem.dIntervalCalibration)
            {
                result = list;
            }
            else
            {
                result = (from f in list
                          orderby f
                          select f).ToList<double>();
            }
            return result;
        }
        /// <summary>
        /// Hides the base ShowTips. A call from a worker thread re-enters itself through Invoke, so
        /// lblTips is only written on the UI thread. Exceptions are logged and not rethrown.
        /// </summary>
        public new void ShowTips(string tips)
        {
            try
            {
                if(InvokeRequired)
                {
                    this.Invoke(new Action(() => this.ShowTips(tips)));
                }
                else
                {
                    lblTips.Text = tips;
                }
            }
            catch (Exception ex)
            {
                NLogManager.AppExceptionLog("", ex);
            }
        }

        private void 清空当前量程所有采集点ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_selectedDevTreeNode == null)
            {
                MessageBox.Show(Resource1.WarningDevFirstSelect);
                return;
            }

            // Nothing is cleared unless the user confirms with OK; Cancel or closing the box
            // leaves all points intact.
            if(frmMessageBox.Show(Resource1.WarningDeleteAllPoints, Resource.messBox, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
            {
                return;
            }

            var modelItem = _selectedDevTreeNode;
            if (null == modelItem)
            {
                return;
            }
            int nmodelID = modelItem.ModelID;

            // Nodes whose script type is ManualGenalCurrent return here, even after the user has
            // confirmed.
            if (Get_Script_Type(nmodelID) == enScriptType.ManualGenalCurrent)
            {
                return;
            }

            List<Common.Cail.AssetsDetailModel> assetsModelList = Manual_EquipAdjustWnd.ReOrderByGZ(modelItem);
            List<double> rangeList = Manual_EquipAdjustWnd.ReOrderByJDL(modelItem);

            // The loop count comes from the asset list, while index i picks the range from
            // rangeList. The ith asset therefore pairs with the ith range in the order
            // ReOrderByJDL produced.
            for (int i = 0; i < assetsModelList.Count; i++)
            {
                double selectedRange = rangeList[i];
                // If no results dictionary exists, the whole handler ends and no range is cleared.
                if (null == this._dicAdjustResult)
                {
                    return;
                }
                Dictionary<int, ManualEquipAdjustData> caliDate;
                // A range with no stored results is skipped, so later ranges still have their
                // points and their grid rows cleared.
                if (!this._dicAdjustResult.TryGetValue(selectedRange, out caliDate))
                {
                    continue;
                }
                foreach (KeyValuePair<int, ManualEquipAdjustData> kvp in caliDate)
                {
                    CaliGridDate highCaliDate = kvp.Value.highCaliDate;
                    if (null != highCaliDate)
                    {
                        highCaliDate.dicPointDate.Clear();
                    }
                    CaliGridDate lowCaliDate = kvp.Value.lowCaliDate;
                    if (null != lowCaliDate)
                    {
                        lowCaliDate.dicPointDate.Clear();
                    }
                    // Meter grids are looked up by index j from 0 up to UsingRvList.Count - 1. An
                    // index with no dicMeterGrid entry, or a null row map, is skipped.
                    for (int j = 0; j < modelItem.UsingRvList.Count; j++)
                    {
                        Dictionary<int, DataGridViewRow> listRow;
                        if (this.dicMeterGrid.TryGetValue(j, out listRow))
                        {
                            if (listRow != null)
                            {
                                foreach (KeyValuePair<int, DataGridViewRow> kvpRow in listRow)
                                {
                                    if (null != kvpRow.Value)
                                    {
                                        // The cells get the string "0" rather than being emptied,
                                        // so the grid shows zero values for the cleared points.
                                        kvpRow.Value.Cells["Ideal"].Value = "0";
                                        kvpRow.Value.Cells["Vmeter"].Value = "0";
                                        kvpRow.Value.Cells["Vstd"].Value = "0";
                                        kvpRow.Value.Cells["Xerr"].Value = "0";
                                        kvpRow.Value.Cells["Deviation"].Value = "0";
                                        kvpRow.Value.Cells["Ppm"].Value = "0";
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
