/*
 * Page that hosts a CaliAccuPointWnd precision-point editor and moves its settings to and from the
 * shared CaliSystemConfig. ShowHide must run before SaveParame, because it fills the editor and
 * sets its IsDefault flag. For task 1 it loads the global settings. For other tasks it loads that
 * task's SubPrecisionPoint entry, or the globals when the entry is missing or marked default.
 * SaveParame writes back to the same target and may warn that the online session must be
 * reconnected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Threading;
using NWControl;
using NwCaliEx.BLL;
using NPOI.HSSF.Record;
using NPOI.OpenXmlFormats.Spreadsheet;
using System.Security.AccessControl;
using Common;
using Common.Resource;
using Common.Cail;

namespace TorvaNex.Config.Page
{
    public class CaliAccuPointPageWnd : CailPageBasisWnd
    {
        public CaliAccuPointPageWnd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 精度点界面
        /// </summary>
        private CaliAccuPointWnd _precisionPointWnd = new CaliAccuPointWnd();


        public override bool VerifyParameIsLegal()
        {
            if (!_precisionPointWnd.VerifyParameIsLegal())
            {
                return false;
            }

            return true;
        }

        public override void ShowHide()
		{
            // Set first so the editor knows the task before its data is loaded.
            _precisionPointWnd.TaskID = TaskID;
			if (TaskID == 1)
			{
				//零点和增益校准
				_precisionPointWnd.precisionSelectType = _configCail.precisionSelectType;
				_precisionPointWnd.precisionSelectValueWayCustom = _configCail.precisionSelectValueWayCustom;
				_precisionPointWnd.listPrecisionPointCustom = _configCail.listPrecisionPointCustom;
			}
			else
			{
				// Only the first entry with this TaskId is used; later duplicates are ignored.
				List<SubPrecisionPoint> listtemp = ((_configCail.listSubPrecisionPointCustom.Where(q => q.TaskId == TaskID)).ToList());
				// Example: for TaskID 3, an entry with IsDefault false is shown as is. With no
				// entry, or an entry with IsDefault true, the globals are shown and IsDefault is
				// set to true.
				if (listtemp.Count() > 0 && !listtemp[0].IsDefault)
				{
					//线性校准界面单独设置了数据
					_precisionPointWnd.precisionSelectType = listtemp[0].precisionSelectType;
					_precisionPointWnd.precisionSelectValueWayCustom = listtemp[0].precisionSelectValueWayCustom;
					_precisionPointWnd.listPrecisionPointCustom = listtemp[0].listPrecisionPointCustom;
					_precisionPointWnd.IsDefault = false;
				}
				else
				{
					//无单独的数据
					_precisionPointWnd.precisionSelectType = _configCail.precisionSelectType;
					_precisionPointWnd.precisionSelectValueWayCustom = _configCail.precisionSelectValueWayCustom;
					_precisionPointWnd.listPrecisionPointCustom = _configCail.listPrecisionPointCustom;
					_precisionPointWnd.IsDefault = true;
				}
			}
			_precisionPointWnd.boxRangeValueClass = _boxRangeValueClass;
			// Passed as the same list reference. For task 1, SaveParame assigns the editor's list
			// back to the config.
			_precisionPointWnd.listSubPrecisionPointCustom = _configCail.listSubPrecisionPointCustom;

			// Removes the base margin panels so the editor fills the whole page.
			this.Controls.Clear();
			this.Controls.Add(_precisionPointWnd);
			_precisionPointWnd.Dock = DockStyle.Fill;
			_precisionPointWnd.Show();
			// Runs last, after every property above is set.
			_precisionPointWnd.precisionPointWnd_ShowLoad();
        }

        /// <summary>
        /// Left empty because all loading happens in ShowHide.
        /// </summary>
        public override void LoadPageWnd()
        {

        }

        public override void SaveParame()
        {
            // Ends grid editing before the lists are read below.
            _precisionPointWnd.DataGridViewEndEdit();

            // A change is detected only by differing counts. For example, 5 stored points against
            // 6 in the editor sets the flag, while editing a value in place does not. The
            // comparison runs before the assignments below, and it uses the global lists even when
            // TaskID is not 1.
            bool bIsChangeData = false;
            if (_configCail.listPrecisionPointCustom.Count() != _precisionPointWnd.listPrecisionPointCustom.Count()
                || _configCail.listPrecisionPointDefault.Count() != _precisionPointWnd._listPrecisionPointDefault.Count())
            {
                bIsChangeData = true;
            }

			if (TaskID == 1)
			{
				_configCail.precisionSelectType = _precisionPointWnd.precisionSelectType;
				_configCail.precisionSelectValueWayCustom = _precisionPointWnd.precisionSelectValueWayCustom;
				_configCail.listPrecisionPointCustom = _precisionPointWnd.listPrecisionPointCustom;
				_configCail.listPrecisionPointDefault = _precisionPointWnd._listPrecisionPointDefault;
				_configCail.listSubPrecisionPointCustom = _precisionPointWnd.listSubPrecisionPointCustom;
			}
			else
			{

				// A non-default task updates its first matching entry or appends a new one.
				if (!_precisionPointWnd.IsDefault)
				{
					List<SubPrecisionPoint> listtemp = (_configCail.listSubPrecisionPointCustom.Where(q => q.TaskId == TaskID)).ToList();
					if (listtemp.Count() > 0)
					{
						listtemp[0].IsDefault = false;
						listtemp[0].listPrecisionPointCustom = _precisionPointWnd.listPrecisionPointCustom;
						listtemp[0].precisionSelectType = _precisionPointWnd.precisionSelectType;
						listtemp[0].precisionSelectValueWayCustom = _precisionPointWnd.precisionSelectValueWayCustom;
					}
					else
					{
						SubPrecisionPoint temp = new SubPrecisionPoint();
						temp.TaskId = TaskID;
						temp.IsDefault = false;
						temp.listPrecisionPointCustom = _precisionPointWnd.listPrecisionPointCustom;
						temp.precisionSelectType = _precisionPointWnd.precisionSelectType;
						temp.precisionSelectValueWayCustom = _precisionPointWnd.precisionSelectValueWayCustom;
						_configCail.listSubPrecisionPointCustom.Add(temp);
					}
				}
				else
				{
					//使用默认值
					List<SubPrecisionPoint> listtemp = (_configCail.listSubPrecisionPointCustom.Where(q => q.TaskId == TaskID)).ToList();
					// When no entry exists, nothing is stored; ShowHide then falls back to the
					// globals.
					if (listtemp.Count() > 0)
					{
						listtemp[0].IsDefault = true;
					}
				}
			}

            //联机界面中不需要该提示
            if (!_configCail.IsProduceMode)
            {
                // Reads Token from the ini file, defaulting to empty. The warning appears only
                // when the value is non-blank and the count changed.
                string sKey = CaliRTData_Upload.ReadIni_GetCaliTaskID("Token", "");
                if (bIsChangeData && !string.IsNullOrWhiteSpace(sKey))
                {
                    string contentMessage = "修改校准精度点后请重新联机!";
                    LogNC.LogHit(contentMessage);
                    frmMessageBox.Show(contentMessage, Resource.tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates an empty container so Dispose has something to release. The base margin panels
        /// remain until ShowHide clears them.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Text = "CAPointWnd";
        }

    }
}
