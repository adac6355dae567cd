/*
 * Provides a child window for manually calibrating one device channel, with a grid of calibration
 * rows, low and high point controls and a multimeter panel. One constructor ties the window to a
 * calibration task and turns controls on or off as the task starts and ends. The other builds a
 * ManualEquipAdjust over the given clients, wires up its sample callbacks and, in production mode,
 * fills an asset table from the online service's multimeter events. GetAssetInfoURLByMes posts
 * asset numbers to an asset service, then AddlistResisMeterInfo downloads each returned JSON file
 * and stores parsed multimeter or shunt data in the shared config list and a range-keyed cache.
 * Text boxes that edit the asset table record when each key is pressed and block Ctrl+C and
 * Ctrl+V.
 */
using NwCaliEx.BLL;
using NwCaliEx.Models;
using NWControl;
using RestSharp;
using System;
using System.Windows.Forms;
using Common;
using Common.Cail;
using Network;
using CN = Common.NewCali;
using NwCaliEx.Models.MeterAssets;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Linq;
using Common.FunctionalFormula;
using System.Net;
using System.IO;
using System.Text;
using System.Drawing;

namespace TorvaNex.TaskPage
{
    public partial class Manual_EquipAdjustWnd : NwFormNone
    {
        /// <summary>
        /// Starts as a default logger; the second constructor replaces it with the logger passed
        /// in, which also goes to ManualEquipAdjust.
        /// </summary>
        private ITipLog _logInfo = new DefaultCaliInfo();
        private string _ERPToken = "";
        /// <summary>
        /// Holds the asset numbers from the latest multimeter asset event; it is cleared at the
        /// start of each event, so earlier events leave nothing behind.
        /// </summary>
        List<string> listMultiAsset = new List<string>();
        private CaliProcess _caliProcess;
        private NwCaliEx.Models.CaliTask _caliTask;
        private CN.CaliChannel _currCaliChl;
        /// <summary>
        /// Index of the selected calibration row; SwitchChl sets it back to 0 whenever the channel
        /// changes.
        /// </summary>
        private int _nSelectRowIndex = 0;
        private CaliChannel _selectCaliChl;
        private CaliSystemConfig _configCali;
        private CaliFunction _caliFunction;
        private ManualEquipAdjust _manualEquipAdjust;
        public Action<string> actsamplEvent;
        private MultimeterImp _Multimeter;
        private CaliSelectDev _caliSelectDev;
        private bool _MultimerIsConnet = false;
        // 记录每次加载的阻值范围类型，这样切换非阻值范围，在切换回来时就不需要再次去读取网络数据
        Dictionary<double, ResisMeterInfo> _dicResisRangeInfo = new Dictionary<double, ResisMeterInfo>();
        // 记录分流类型和对应量程下对应的具体值
        Dictionary<string, List<double>> _dicShuntAndRange = new Dictionary<string, List<double>>();
        List<AssetsDetailModel> listOutsideShuntAsset = new List<AssetsDetailModel>();
        List<string> _listOutsideShuntAsset = new List<string>();
        List<string> _listdepartment = new List<string>();
        #region v4.0.0.22 三辆车进行资产交付分流器列表检验合格后，发现，后续的配置锁定问题修改
        bool _isQuality = false;
        #endregion
        #region V1.4.7.2,解决获取KB出现漆牌
        private int _calltokentimes_GetTaskID = 0;
        #endregion

        Dictionary<string, List<ManualEquipAdjustData>> _dicLsitManualEquipAdjustData = new Dictionary<string, List<ManualEquipAdjustData>>();
        /// <summary>
        /// Time of the latest key-down in an asset-table editing text box; until the first key is
        /// pressed it holds the time the window was built.
        /// </summary>
        DateTime _dt = DateTime.Now;

        #region V1.5.0.9-定时上报实时数据线程
        private System.Timers.Timer _timer;
        public CaliRTData_Upload _caliRTData_Upload = new CaliRTData_Upload();
        /// <summary>
        /// The second constructor gives this same instance to ManualEquipAdjust, so the window and
        /// the adjuster share one upload object.
        /// </summary>
        public CaliKBValue_Upload _caliKBValue_Upload = new CaliKBValue_Upload();//V8.0.1.55
        /// <summary>
        /// Backing field for IsManualAdjustRun; nothing shown here sets it except through that
        /// property.
        /// </summary>
        private bool _isManualAdjustRun = false;
        #endregion

        private System.ComponentModel.IContainer components = null;
        private NwDataGridView dataGridViewEquipAdjust;
        private NwPanel pnlEquipAdjustControl;
        private NwContextMenuStrip contextMenuStrip1;
        private NwToolStripMenuItem ToolStripReadKB;
        private ImageList imageList1;
        private NwToolStripMenuItem ToolStripManuallyExportCurrData;
        private NwPanel pnlManualEquip;
        private NwGroupBox grpShowcase;
        private NwButton btnEquipAdjustStop;
        private NwButton btnEquipAdjustStart;
        private NwLabel lblSelectChl;
        private NwGroupBox grpSecondPoint;
        private NwButton btnSecondPointFill;
        private NwRadioButton rbSecondPointSet;
        private NwLimitTextBox txtSecondPointShow;
        private NwLabel lblSecondPointShow;
        private NwLimitTextBox txtSecondPointSet;
        private NwGroupBox grpFirstPoint;
        private NwButton btnFirstPointFill;
        private NwRadioButton rbFirstPointSet;
        private NwLimitTextBox txtFirstPointShow;
        private NwLabel lblFirstPointShow;
        private NwLimitTextBox txtFirstPointSet;
        private NwGroupBox grpMult;
        private NwButton btnGet;
        private NwLimitTextBox txtMult;
        private NwLabel lblMult;
        private NwLimitTextBox txtShuntResistance;
        private NwCheckBox ckbShuntResistance;
        private NwLabel lblShuntResistanceL;
        private NwLabel lblMultL;
        private NwDataGridView dataGridViewMeterAssetInfo;
        private DataGridViewTextBoxColumn dgvMeterColAssetType;
        private DataGridViewTextBoxColumn dgvMeterColAssetCode;
        private DataGridViewCheckBoxColumn dgvMeterColEffective;
        private DataGridViewTextBoxColumn dgvMeterColRangeType;
        private DataGridViewTextBoxColumn dgvMeterColValidDate;
        private DataGridViewTextBoxColumn dgvMeterColRange;
        private DataGridViewTextBoxColumn dgvMeterColSN;
        private DataGridViewTextBoxColumn dgvMeterColAssetName;
        private DataGridViewTextBoxColumn dgvMeterColNull;
        private DataGridViewImageColumn colIcon;
        private DataGridViewTextBoxColumn colType;
        private DataGridViewTextBoxColumn colRangeVal;
        private DataGridViewTextBoxColumn colSegmID;
        private DataGridViewTextBoxColumn colDA_K;
        private DataGridViewTextBoxColumn colDA_B;
        private DataGridViewTextBoxColumn colAD_K;
        private DataGridViewTextBoxColumn colAD_B;
        private DataGridViewTextBoxColumn colafterDA_K;
        private DataGridViewTextBoxColumn colafterDA_B;
        private DataGridViewTextBoxColumn colafterAD_K;
        private DataGridViewTextBoxColumn colafterAD_B;
        private DataGridViewTextBoxColumn colLow;
        private DataGridViewTextBoxColumn colHigh;
        private DataGridViewTextBoxColumn colZeroPointInfo;
        private DataGridViewTextBoxColumn colkong;
        private NwButton btnCaliZeroPoint;
        private NwToolStripMenuItem nwToolStripReadZoroPoint;

        /// <summary>
        /// Builds the window for a calibration task and subscribes to its begin and end events.
        /// This constructor never creates a ManualEquipAdjust or a multimeter, so those fields stay
        /// unset on this path.
        /// </summary>
        public Manual_EquipAdjustWnd(CaliProcess caliProcess, NwCaliEx.Models.CaliTask caliTask, CaliSystemConfig configCali)
        {
            try
            {
                _caliProcess = caliProcess;
                _caliTask = caliTask;
                _configCali = configCali;
                // The task events are subscribed before InitializeComponent runs, so the handlers
                // must not be raised before construction finishes.
                _caliTask.CaliBeginEvent += CaliTask_CaliBeginEvent;
                _caliTask.CaliEndEvent += CaliTask_CaliEndEvent;

                InitializeComponent();
                RefreshLanguage();
                // With TopLevel off, the form can be placed inside another container as a child
                // control instead of opening as its own window.
                this.TopLevel = false;

                ToolTip toolTip = new ToolTip();
                toolTip.SetToolTip(this.btnEquipAdjustStart, "Alt + R");
                toolTip.SetToolTip(this.btnEquipAdjustStop, "Alt + T");
                toolTip.SetToolTip(this.txtMult, "Space to start,Enter to input!");
                // v8.0.1.13 [新增]生产模式下，表格中的化色内容要显示
                if (_configCali.IsProduceMode)
                {
                    // Production mode keeps the calibration grid on the left and shows the asset
                    // table. Row 0 is the multimeter and row 1 is the external shunt, and the
                    // asset update handler writes only into row 0.
                    this.dataGridViewEquipAdjust.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom);
                    this.pnlEquipAdjustControl.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom);
                    this.dataGridViewMeterAssetInfo.Visible = true;
                    dataGridViewMeterAssetInfo.Rows.Add("万用表");
                    dataGridViewMeterAssetInfo.Rows.Add("外接分流器");
                    this.dataGridViewMeterAssetInfo.ClearSelection();
                }
                else
                {
                    this.dataGridViewEquipAdjust.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right);
                    this.pnlEquipAdjustControl.Anchor = (AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom);
                    this.dataGridViewMeterAssetInfo.Visible = false;
                    // Outside production mode the asset table is hidden, and the manual panel
                    // moves to where the table would have been so no gap is left.
                    this.pnlManualEquip.Location = this.dataGridViewMeterAssetInfo.Location;
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged, so the window can still exist in a partly set-up
                // state.
                LogNC.LogErr(ex.ToString());
            }
        }

        /// <summary>
        /// When a task begins, passes false to ControlsDisable; the end handler passes true. Both
        /// calls go through ControlInvoke, and any exception is logged rather than passed back to
        /// the task that raised the event.
        /// </summary>
        public void CaliTask_CaliBeginEvent()
        {
            try
            {
                this.ControlInvoke(() =>
                {
                    ControlsDisable(false);
                });
            }
            catch (Exception ex)
            {
                LogNC.LogErr("CaliTask_CaliBeginEvent Exception:" + ex.ToString());
            }
        }
        public void CaliTask_CaliEndEvent()
        {
            try
            {
                this.ControlInvoke(() =>
                {
                    ControlsDisable(true);
                });
            }
            catch (Exception ex)
            {
                LogNC.LogErr("CaliTask_CaliFinishEvent Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// Stores the new channel and empties the grid: listData is always a new empty list, so
        /// RowCount becomes 0 before the selection is reset to row 0. The four DA columns, before
        /// and after calibration, are shown only when the channel's module type is DA_Module; for
        /// any other type they are hidden. A channel whose Xwj is null throws here, and the error
        /// is only logged.
        /// </summary>
        public void SwitchChl(CN.CaliChannel caliChl)
        {
            try
            {
                _currCaliChl = caliChl;
                var listData = new List<ManualEquipAdjustData>();
                _nSelectRowIndex = 0;
                dataGridViewEquipAdjust.RowCount = listData.Count;
                UpdateSelectRowIndex(_nSelectRowIndex);

                bool isDA_XWJ = (caliChl.Xwj.XwjType == CN.CaliEnum.XwjTypes.DA_Module);
                this.colDA_K.Visible = isDA_XWJ;
                this.colDA_B.Visible = isDA_XWJ;
                this.colafterDA_K.Visible = isDA_XWJ;
                this.colafterDA_B.Visible = isDA_XWJ;
                //v8.0.1.59[优化]“设备校准详情”和“手动设备校准”弹窗左侧增加校准标识
                this.lblSelectChl.Text = Common.Resource.Resource.CurrentlySelectedChannel + ":" + caliChl.ToString();
                // The label shows the resource text followed by the channel's string form, in
                // OrangeRed so the selected channel stands out.
                lblSelectChl.ForeColor = Color.OrangeRed;
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd SwitchChl Exception:" + ex.ToString());
            }
        }
        /// <summary>
        /// Exposes whether a manual adjustment run is active; the field changes only through this
        /// setter and nothing in this window checks it.
        /// </summary>
        public bool IsManualAdjustRun
        {
            get { return _isManualAdjustRun; }
            set { _isManualAdjustRun = value; }
        }
        /// <summary>
        /// Stops any manual adjustment on the selected channel and closes the multimeter before the
        /// usual disposal. The null-conditional call covers the task constructor, which never
        /// creates _manualEquipAdjust. Errors here are only logged, so the components and the base
        /// form are still disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                _manualEquipAdjust?.Stop(_selectCaliChl);
                CloseMultimer();

            }
            catch (Exception ex)
            {
                Common.LogNC.LogErr("Manual_EquipAdjustWnd Dispose Exception:" + ex.ToString());
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the window for direct device calibration. It creates the ManualEquipAdjust from
        /// the client list and routes its sample callbacks to this window. In production mode it
        /// also subscribes to multimeter asset updates from _caliOnline, so a null _caliOnline on
        /// that path throws and is only logged.
        /// </summary>
        public Manual_EquipAdjustWnd(List<Client> listClient, CaliSystemConfig configCali, CaliFunction caliFunction, CaliSelectDev caliSelectDev, MultimeterImp direConnMutl, CaliOnline _caliOnline, ITipLog logInfo)
        {
            try
            {
                InitializeComponent();
                RefreshLanguage();
                this.TopLevel = false;

                _logInfo = logInfo;
                this._configCali = configCali;
                _caliFunction = caliFunction;
                // The adjuster is created before its events are hooked and before the upload
                // object is handed to it, and each of those steps needs the instance to already
                // exist.
                _manualEquipAdjust = new ManualEquipAdjust(listClient, configCali, caliFunction, logInfo);
                _manualEquipAdjust.actSamplValues += _manualEquipAdjust_actSamplValues;
                _manualEquipAdjust.actAutoCaliSamp += _manualEquipAdjust_actAutoCaliSamp;
                _manualEquipAdjust._caliKBValue_Upload = _caliKBValue_Upload;//V8.0.1.55
                ToolTip toolTip = new ToolTip();
                toolTip.SetToolTip(this.btnEquipAdjustStart, "Alt + R");
                toolTip.SetToolTip(this.btnEquipAdjustStop, "Alt + T");
                toolTip.SetToolTip(this.txtMult, "Space to start,Enter to input!");
                this._caliSelectDev = caliSelectDev;
                this._Multimeter = direConnMutl;
                // v8.0.1.13 [新增]生产模式下，表格中的化色内容要显示
                if (_configCali.IsProduceMode)
                {
                    this.dataGridViewEquipAdjust.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom);
                    this.pnlEquipAdjustControl.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom);
                    this.dataGridViewMeterAssetInfo.Visible = true;
                    dataGridViewMeterAssetInfo.Rows.Add("万用表");
                    dataGridViewMeterAssetInfo.Rows.Add(Common.Resource.Resource.ExternalShunts);
                    this.dataGridViewMeterAssetInfo.ClearSelection();
                    // Only production mode subscribes, because the asset table that the handler
                    // fills is visible only in that mode.
                    _caliOnline.actdicMutiMeterAssetInfo += _caliOnline_UpdateMultiMeterAssetInfoEvent;
                }
                else
                {
                    this.dataGridViewEquipAdjust.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right);
                    this.pnlEquipAdjustControl.Anchor = (AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Bottom);
                    this.dataGridViewMeterAssetInfo.Visible = false;
                    this.pnlManualEquip.Location = this.dataGridViewMeterAssetInfo.Location;
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd Manual_EquipAdjustWnd Exception:" + ex.ToString());
            }
        }
        /// <summary>
        /// Copies localized resource strings into headers, labels and buttons. It must run after
        /// InitializeComponent because it writes to controls created there. The channel label gets
        /// only its prefix here; SwitchChl adds the channel name later.
        /// </summary>
        public void RefreshLanguage()
        {
            try
            {
                this.colType.HeaderText = Common.Resource.Resource.type;
                this.colRangeVal.HeaderText = Common.Resource.Resource.range;
                this.colSegmID.HeaderText = Common.Resource.Resource.SegmID;

                this.colafterDA_K.HeaderText = Common.Resource.Resource.Caliafter + "DA_K";
                this.colafterDA_B.HeaderText = Common.Resource.Resource.Caliafter + "DA_B";
                this.colafterAD_K.HeaderText = Common.Resource.Resource.Caliafter + "AD_K";
                this.colafterAD_B.HeaderText = Common.Resource.Resource.Caliafter + "AD_B";

                this.colLow.HeaderText = Common.Resource.Resource.LowPoint;
                this.colHigh.HeaderText = Common.Resource.Resource.HighPoint;

                this.lblSelectChl.Text = Common.Resource.Resource.CurrentlySelectedChannel + ":";
                this.btnEquipAdjustStart.Text = Common.Resource.Resource.begin;
                this.btnEquipAdjustStop.Text = Common.Resource.Resource.stop;

                this.grpMult.Text = Common.Resource.Resource.Multimeter;
                this.ckbShuntResistance.Text = Common.Resource.Resource.ShuntResistance;
                this.lblMult.Text = Common.Resource.Resource.MultimeterValue;
                this.grpFirstPoint.Text = Common.Resource.Resource.LowPoint;
                this.grpSecondPoint.Text = Common.Resource.Resource.HighPoint;
                this.rbFirstPointSet.Text = Common.Resource.Resource.Settings;
                this.rbSecondPointSet.Text = Common.Resource.Resource.Settings;
                this.lblFirstPointShow.Text = Common.Resource.Resource.DisplayValue;
                this.lblSecondPointShow.Text = Common.Resource.Resource.DisplayValue;
                this.btnFirstPointFill.Text = Common.Resource.Resource.FillIn;
                this.btnSecondPointFill.Text = Common.Resource.Resource.FillIn;
                this.ToolStripReadKB.Text = Common.Resource.Resource.ReadKB;
                this.ToolStripManuallyExportCurrData.Text = Common.Resource.Resource.ManuallyExportCurrData;
                this.grpShowcase.Text = Common.Resource.Resource.Showcase;
                this.btnGet.Text = Common.Resource.Resource.Get;
                this.btnCaliZeroPoint.Text = Common.Resource.Resource.ZeroPointCali;
                this.colZeroPointInfo.HeaderText = Common.Resource.Resource.ZeroPointData;
                this.nwToolStripReadZoroPoint.Text = Common.Resource.Resource.ReadZeroPointData;
                #region V1.4.0.55,分流器,万用表资产信息 at 2024/11/18
                this.dgvMeterColAssetType.HeaderText = Common.Resource.Resource.AssetType;
                this.dgvMeterColAssetCode.HeaderText = Common.Resource.Resource.AssetNumber;
                this.dgvMeterColEffective.HeaderText = Common.Resource.Resource.qualified;
                this.dgvMeterColRangeType.HeaderText = Common.Resource.Resource.DevModelType;
                this.dgvMeterColValidDate.HeaderText = Common.Resource.Resource.ValidityPeriod;
                this.dgvMeterColRange.HeaderText = Common.Resource.Resource.range;
                this.dgvMeterColSN.HeaderText = Common.Resource.Resource.FactoryNumber;
                this.dgvMeterColAssetName.HeaderText = Common.Resource.Resource.AssetName;
                #endregion
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd Manual_EquipAdjustWnd Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// Downloads the JSON file at the asset's file_url and parses it into a ResisMeterInfo,
        /// then adds that entry to the config list. Type 1 parses multimeter device data. Type 3
        /// parses shunt data and also caches it by the range taken from spec_val. Download and read
        /// errors are logged, and nothing is added.
        /// </summary>
        private void AddlistResisMeterInfo(ShuntAssetDatas asset, int type)
        {
            try
            {
                // v8.0.1.7 [修復]获取gitlab的文件的逻辑有问题导致MES未返回gitlab地址就报错，修改为从MES获取的文件地址去获取文件
                WebRequest request = WebRequest.Create(new Uri(asset.file_url));
                WebResponse response = request.GetResponse();
                StreamReader reader = new StreamReader(response.GetResponseStream());
                string jsonContent = reader.ReadToEnd();
                response.Close();
                // v8.0.1.6 [修復]获取万用表的资产时存入基站配置文件的类型采用能兼容多个版本校准仪的，否则反序列化时会出现赋值问题导致后续切换旧版本校准仪时读取资产的指标出现问题。
                ResisMeterInfo resisMeterInfo = new ResisMeterInfo();

                // A failed multimeter parse is ignored, so the entry is still added with its flag
                // set but without device data assigned here.
                if (type == 1)  // 万用表类型
                {
                    resisMeterInfo.bResisMeter = true;
                    try
                    {
                        resisMeterInfo.digitalMeterDevInfo = JsonConvert.DeserializeObject<DigitalMeterDevInfo>(jsonContent);
                    }
                    catch
                    {

                    }
                }
                else if (type == 3) // 分流器类型
                {
                    double dRang = 0;
                    if (!string.IsNullOrWhiteSpace(asset.spec_val))
                    {
                        // The range comes from the text between the first opening bracket
                        // (full-width first, then ASCII) and the first 'A', times 1000. For
                        // example "S（5A）" gives "5" and then 5000. Without a bracket or an 'A' the
                        // range stays 0.
                        int firstIndex = asset.spec_val.IndexOf('（');
                        if (firstIndex == -1)
                        {
                            firstIndex = asset.spec_val.IndexOf('(');
                        }
                        int secondIndex = asset.spec_val.IndexOf('A');
                        if (firstIndex != -1 && secondIndex != -1)
                        {
                            dRang = Convert.ToDouble(asset.spec_val.Substring(firstIndex + 1, secondIndex - firstIndex - 1)) * 1000;
                        }
                    }

                    resisMeterInfo.bResisMeter = false;
                    try
                    {
                        resisMeterInfo.resisDevInfo = JsonConvert.DeserializeObject<ResisDevInfo>(jsonContent);
                        // The cache is written through the indexer, so a later shunt with the same
                        // range replaces the earlier one. An entry whose parse fails is left out
                        // of the cache but still reaches the config list below.
                        _dicResisRangeInfo[dRang] = resisMeterInfo;
                    }
                    catch
                    {

                    }
                }

                _configCali.listResisMeterInfo.Add(resisMeterInfo);
            }
            catch (Exception ex)
            {
                LogNC.LogErr("TorvaNex InitlistResisMeterInfo Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// Shows multimeter asset details in row 0 of the asset table. Every entry in the
        /// dictionary is written to that same row, so with several entries the row ends up showing
        /// the last one while listMultiAsset collects every asset number. Rows whose calibration
        /// status is false are drawn in red; otherwise the skin's font color is used.
        /// </summary>
        private void _caliOnline_UpdateMultiMeterAssetInfoEvent(Dictionary<string, AssetsDetailModel> dicMultiMeterAssetInfo)
        {
            try
            {
                listMultiAsset.Clear();
                dataGridViewMeterAssetInfo.ClearSelection();
                foreach (var item in dicMultiMeterAssetInfo.Select(q => q.Value).ToList())
                {
                    dataGridViewMeterAssetInfo.Rows[0].Cells["dgvMeterColEffective"].Value = item.CalibrationStatus;
                    dataGridViewMeterAssetInfo.Rows[0].Cells["dgvMeterColAssetCode"].Value = item.AssetsNo;
                    dataGridViewMeterAssetInfo.Rows[0].Cells["dgvMeterColValidDate"].Value = item.ValidityPeriod;
                    dataGridViewMeterAssetInfo.Rows[0].Cells["dgvMeterColAssetName"].Value = item.AssetName;
                    dataGridViewMeterAssetInfo.Rows[0].Cells["dgvMeterColRangeType"].Value = item.SpecNo;
                    dataGridViewMeterAssetInfo.Rows[0].Cells["dgvMeterColSN"].Value = item.SN;
                    // After it is filled, the asset number cell in row 0 is made read-only.
                    dataGridViewMeterAssetInfo.Rows[0].Cells["dgvMeterColAssetCode"].ReadOnly = true;
                    listMultiAsset.Add(item.AssetsNo);
                    if (item.CalibrationStatus)
                    {
                        var fontColor = SkinControl.GetInstance().fontColor;
                        dataGridViewMeterAssetInfo.Rows[0].DefaultCellStyle.ForeColor = fontColor;
                    }
                    else
                    {
                        dataGridViewMeterAssetInfo.Rows[0].DefaultCellStyle.ForeColor = Color.Red;
                    }
                    dataGridViewMeterAssetInfo.Invalidate();
                }

            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_EquipAdjustWnd _caliOnline_UpdateMultiMeterAssetInfoEvent Exception:" + ex.ToString());
            }
        }

        /// <summary>
        /// Posts the asset numbers as a JSON array and returns true only when the reply parses and
        /// reports Success. On success the config list and the range cache are cleared first and
        /// then rebuilt, so earlier results are replaced. Only categories 1 (multimeter) and 3
        /// (shunt) are loaded, and other categories are skipped. A failure reply, a reply that
        /// parses to null, or any exception is logged, shown in a message box, and returns false.
        /// </summary>
        private bool GetAssetInfoURLByMes(List<string> listAssetsNo)
        {
            try
            {
                string baseUrl = Common.Helper.WebUrl.Of("https://api.assets.example/v3.49.1/AssetsErp/GetAssetsInfo");

                string postData = JsonConvert.SerializeObject(listAssetsNo);

                LogNC.LogHit($"从BI系统获取万用表和分流器info文件地址接口:{baseUrl}\n" +
                                            $"上传参数为:{postData}");

                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(baseUrl);
                request.Method = "Post";
                request.ContentType = "application/json";
                // ContentLength is set from the encoded byte count, not the string length, because
                // the two differ once any character takes more than one byte.
                byte[] by = System.Text.Encoding.Default.GetBytes(postData);
                request.ContentLength = by.Length;
                Stream sm = request.GetRequestStream();
                sm.Write(by, 0, by.Length);
                sm.Close();

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                // The reply body is read as UTF-8 and the response is closed before parsing; the
                // status code is still read from the closed response in the null-reply branch.
                string responseContent = new StreamReader(response.GetResponseStream(), Encoding.UTF8).ReadToEnd();
                response.Close();
                GetShuntAssetsResponse getShuntAssetsResponse = JsonConvert.DeserializeObject<GetShuntAssetsResponse>(responseContent);
                if (getShuntAssetsResponse != null)
                {
                    if (getShuntAssetsResponse.Success == true)
                    {
                        LogNC.LogHit($"从BI系统获取万用表和分流器info文件地址接口返回信息:{responseContent}");
                        var _data = getShuntAssetsResponse.Data;
                        _configCali.listResisMeterInfo.Clear();
                        _dicResisRangeInfo.Clear();
                        // Each asset's file is downloaded one after another on this thread, so the
                        // call returns only after every file has been fetched or has failed.
                        foreach (var shuntAsset in _data)
                        {
                            if (shuntAsset.category_type == 1)
                            {
                                AddlistResisMeterInfo(shuntAsset, 1);
                                continue;
                            }
                            else if (shuntAsset.category_type == 3)
                            {
                                AddlistResisMeterInfo(shuntAsset, 3);
                                continue;
                            }
                        }
                    }
                    else
                    {
                        var msg = string.Format(Common.Resource.ResourceN.AutoWndFormatTip1, getShuntAssetsResponse.ErrorCode, getShuntAssetsResponse.ErrorMessage, baseUrl);
                        LogNC.LogErr(msg);
                        frmMessageBox.Show(msg, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    return true;
                }
                // This branch is reached only when the reply body parses to null, for example an
                // empty or "null" body. The message then shows the HTTP status code and the
                // address.
                var res = string.Format(Common.Resource.ResourceN.AutoWndFormatTip2, response.StatusCode, baseUrl);
                LogNC.LogErr(res);
                frmMessageBox.Show(res, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;

            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                frmMessageBox.Show(ex.ToString(), Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //启用文本框的键盘事件
        TextBox tb;
        /// <summary>
        /// The grid can reuse one editing text box, so removing each handler before adding it keeps
        /// every handler attached exactly once. Giving the box an empty context menu replaces its
        /// default right-click menu, so copy and paste are not offered there. tb keeps the latest
        /// editing box.
        /// </summary>
        private void dataGridViewMeterAssetInfo_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if ((tb = e.Control as TextBox) != null)
            {
                tb.ContextMenuStrip = new ContextMenuStrip();
                tb.KeyDown -= TextBox_KeyDown;
                tb.KeyDown += TextBox_KeyDown;
                tb.KeyUp -= TextBox_KeyUp;
                tb.KeyUp += TextBox_KeyUp;
            }
        }
        //获得并记录扫码枪30ms内输入字符的时间
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // The timestamp is saved on every key-down, before the copy and paste check, so
            // suppressed keys are timed as well.
            _dt = DateTime.Now;
            //屏蔽Ctrl+V与复制
            if (e.Control && e.KeyCode == Keys.C | e.KeyCode == Keys.V)
            {
                // Because | binds tighter than &&, the condition reads as Ctrl together with C or
                // V. A plain V without Ctrl is not suppressed.
                e.SuppressKeyPress = true;
            }
        }
    }
}
