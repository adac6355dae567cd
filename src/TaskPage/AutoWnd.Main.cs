/*
 * Runs one of five automatic calibrations over a list of channels and shows the rows each run
 * produces in that run's own virtual-mode grid. The constructor binds each grid to the live result
 * list of the runner object that fills it. SwitchInterface shows the grid of the chosen type and
 * records that type. SetDevices must come before a run, because the run uses the device selection,
 * the channel commands and the meter that it stores. StartAutoThread gathers the channels,
 * connects the meter when the type needs one, hands the work to the matching runner and then
 * reports a pass/fail summary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Common;
using Common.Cail;
using Common.Log;
using NWControl;
using NwCaliEx.BLL;

namespace TorvaNex.TaskPage
{
    /// <summary>
    /// Page of the automatic calibrations: equipment adjustment, accuracy checks and wire-sequence
    /// tests, each with its result grid.
    /// </summary>
    public partial class AutoWnd
    {
        private Thread _threadRun;
        private readonly CaliSystemConfig _configCali;
        private readonly CaliDataGridView _caliDataGridView = new CaliDataGridView();
        private readonly AutoEquipAdjust _autoEquipAdjust = new AutoEquipAdjust();
        private readonly AutoCaliAccu _autoCaliAccu = new AutoCaliAccu();
        private readonly LineSequence _lineSequence = new LineSequence();
        private readonly LineSequence _lineSequence2 = new LineSequence();
        /// <summary>
        /// Maps each grid to the list its runner appends to, so that CellValueNeeded reads rows
        /// straight from the runner's data.
        /// </summary>
        private readonly Dictionary<NwDataGridView, List<CaliGridDate>> _dicGridData = new Dictionary<NwDataGridView, List<CaliGridDate>>();
        private CailEnum.AutoCaliType _caliType = CailEnum.AutoCaliType.CaliFacility;
        /// <summary>
        /// Null for a run started by hand from the ticked channels. When it is set, the run uses
        /// the production line's channels and raises actAutoLineEnd when it finishes.
        /// </summary>
        private AutoLineInfo _autoLineInfo;
        private string _ERPToken = string.Empty;
        private bool _isQuality;
        private CaliSelectDev _caliSelectDev;
        private ManualEquipAdjust _manualEquipAdjust;
        private MultimeterImp _multimeter;
        private CaliFunction _caliFunction;

        /// <summary>The text of the page's mode button of the chosen run, which names the run in its summary.</summary>
        public Func<string> RunName;
        /// <summary>A result text for the page's result box.</summary>
        public event Action<Leaver, string> actTxtResultsEvent;
        /// <summary>The calibration type the page should show.</summary>
        public event Action<CailEnum.AutoCaliType> switchCalibrationTypeEvemt;
        /// <summary>An automatic run of a production line has ended.</summary>
        public event Action actAutoLineEnd;

        public AutoWnd(CaliSystemConfig configCali)
        {
            _configCali = configCali;
            // The grids are created here, so this must run before they are used as dictionary keys
            // below.
            InitializeComponent();
            // Not top-level, so the form can be embedded as a child control of the main window.
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;
            ReportColumn.type[] columns =
            {
                ReportColumn.type.RowType, ReportColumn.type.IP, ReportColumn.type.LAHW, ReportColumn.type.Channel, ReportColumn.type.Range,
                ReportColumn.type.Point, ReportColumn.type.Theors, ReportColumn.type.Display, ReportColumn.type.Metered,
                ReportColumn.type.StartTime, ReportColumn.type.EndTime,
            };
            // Both accuracy grids share one AutoCaliAccu, which keeps a separate list for each.
            // The two line-sequence grids each have their own LineSequence instance.
            _dicGridData[dataGridViewEquipAdjust] = _autoEquipAdjust.listCaliGridDate;
            _dicGridData[dataGridViewCaliAccu] = _autoCaliAccu.listCaliGridDate;
            _dicGridData[dataGridViewCaliAccu2] = _autoCaliAccu.listSecondCaliGridDate;
            _dicGridData[dataGridViewLineSequence] = _lineSequence.listCaliGridDate;
            _dicGridData[dataGridViewLineSequence2] = _lineSequence2.listCaliGridDate;
            foreach (NwDataGridView grid in _dicGridData.Keys)
            {
                // The line tests read no meter: their grids show the voltage the channel measured instead.
                bool lineGrid = grid == dataGridViewLineSequence || grid == dataGridViewLineSequence2;
                // For line grids, Select builds a new array with InstrumentVOL in the place of
                // Metered. The column count and order stay the same, and the shared columns array
                // is left unchanged.
                _caliDataGridView.InitDataGridView(grid, lineGrid ? columns.Select(c => c == ReportColumn.type.Metered ? ReportColumn.type.InstrumentVOL : c).ToArray() : columns);
                // The handler looks up the list by the sending grid, so one lambda serves all five
                // grids.
                grid.CellValueNeeded += (o, e) => _caliDataGridView.dataGridView_CellValueNeeded(o, e, (DataGridView)o, _dicGridData[(NwDataGridView)o]);
            }
            btnStart.Text = Common.Resource.Resource.begin;
            SwitchInterface(_caliType);
        }

        /// <summary>Shows the grid of <paramref name="type"/>.</summary>
        public void SwitchInterface(CailEnum.AutoCaliType type)
        {
            // Each grid is compared with a different type, so at most one is visible. A type
            // outside these five hides them all.
            _caliType = type;
            dataGridViewEquipAdjust.Visible = type == CailEnum.AutoCaliType.CaliFacility;
            dataGridViewCaliAccu.Visible = type == CailEnum.AutoCaliType.CaliAccuracy3;
            dataGridViewCaliAccu2.Visible = type == CailEnum.AutoCaliType.CaliAccuracy7;
            dataGridViewLineSequence.Visible = type == CailEnum.AutoCaliType.CaliLine8;
            dataGridViewLineSequence2.Visible = type == CailEnum.AutoCaliType.CaliLine9;
        }

        public void UpdateERPInfo(string strERPToken, bool isQuality, List<string> listdepartment)
        {
            _ERPToken = strERPToken;
            _isQuality = isQuality;
        }

        /// <summary>Starts the automatic run of a production line.</summary>
        public void AutoStart(AutoLineInfo autoLineInfo)
        {
            // A null argument is allowed and means a run of the ticked channels. Listeners hear
            // the line's type before StartThread is called.
            _autoLineInfo = autoLineInfo;
            if (autoLineInfo != null)
            {
                switchCalibrationTypeEvemt?.Invoke(autoLineInfo.caliType);
            }
            StartThread();
        }

        /// <summary>The device tree, the channel commands and the output log the runs work through.</summary>
        public void SetDevices(List<Network.Client> listClient, CaliFunction caliFunction, CaliSelectDev caliSelectDev, ITipLog logInfo)
        {
            _caliSelectDev = caliSelectDev;
            _caliFunction = caliFunction;
            // Each call builds a new ManualEquipAdjust and MultimeterImp, replacing the previous
            // ones. The sample events are routed to the log.
            _manualEquipAdjust = new ManualEquipAdjust(listClient, _configCali, caliFunction, logInfo);
            _manualEquipAdjust.actAutoCaliSamp += LogNC.LogHit;
            _multimeter = new MultimeterImp(_configCali);
        }

        /// <summary>The ticked channels (or those of the production line's run) of the chosen type, on the meter of the device tree; ends with a summary.</summary>
        private void StartAutoThread()
        {
            try
            {
                // The enum name is the fallback; the result of RunName replaces it when that
                // delegate is set.
                string runName = _caliType.ToString();
                // Init and RunName touch controls, so they run through ControlInvoke on the form.
                Common.FunctionalFormula.CrossThreadAccess.ControlInvoke(this, () =>
                {
                    _caliSelectDev.Init();
                    runName = RunName?.Invoke() ?? runName;
                });
                List<CaliChannel> chls = _autoLineInfo != null
                    ? _caliSelectDev.GetlistCaliChl(_autoLineInfo.listChannel, _autoLineInfo.caliMainAuxChl)
                    : _caliSelectDev.GetlistCaliChl();
                // Line tests read no meter, so only the other types connect one. A failed connect
                // throws, and the catch below reports the resource message.
                bool line = _caliType == CailEnum.AutoCaliType.CaliLine8 || _caliType == CailEnum.AutoCaliType.CaliLine9;
                if (!line && !_multimeter.Connect(_caliSelectDev.GetMultiBox())) throw new Exception(Common.Resource.Resource.NoDirectConnMulti);
                // Reads the external meter for one point. It waits VoltOutputWait milliseconds,
                // configures the meter for the point's channel, range index and calibration type,
                // measures, logs the displayed value and returns the raw reading.
                Func<CaliGridDate, double> read = point =>
                {
                    // The settings' wait after an output, before the meter is read.
                    Thread.Sleep(_configCali.VoltOutputWait);
                    _multimeter.Config(point.caliChl, point.nRangeIndex, point.byCaliType, false, 0);
                    _multimeter.StartMeasurement();
                    double value = _multimeter.GetMultValues(point.byCaliType);
                    LogNC.LogHit(string.Format("{0} {1}: {2}", point.caliChl, Common.Resource.Resource.MultimeterValue, CaliType.byCaliTypeDisplayValue(point.byCaliType, value)));
                    return value;
                };
                // Reads the channel's own measurement instead, by sending "sample" with the
                // channel ID. It takes the "current" field when the point's type counts as
                // current, and "voltage" otherwise.
                Func<CaliGridDate, double> readOwn = point =>
                {
                    Newtonsoft.Json.Linq.JObject sample = _caliFunction.Send(point.caliChl.Box.dev, point.caliChl.Box.DevID, point.caliChl.xwjID, "sample", new Newtonsoft.Json.Linq.JObject { ["chl"] = point.caliChl.ChlID });
                    return (double)sample[CaliType.GetMultType(point.byCaliType) == CailEnum.MultType.Current ? "current" : "voltage"];
                };
                NwDataGridView grid;
                List<CaliGridDate> list;
                // Row count before the run; the rows this run adds start at this index.
                int first;
                switch (_caliType)
                {
                    case CailEnum.AutoCaliType.CaliFacility:
                        grid = dataGridViewEquipAdjust;
                        list = _autoEquipAdjust.listCaliGridDate;
                        first = list.Count;
                        // The callback lets the run set the grid's row count from the list's
                        // current count while rows are being added.
                        _autoEquipAdjust.Run(_configCali, chls, _manualEquipAdjust, read, () => _caliDataGridView.UpdeDataGridViewCount(this, grid, list.Count));
                        break;
                    case CailEnum.AutoCaliType.CaliAccuracy3:
                    case CailEnum.AutoCaliType.CaliAccuracy7:
                        // CaliAccuracy3 uses the first grid and list, CaliAccuracy7 the second;
                        // the one runner is told which through the flag.
                        bool three = _caliType == CailEnum.AutoCaliType.CaliAccuracy3;
                        grid = three ? dataGridViewCaliAccu : dataGridViewCaliAccu2;
                        list = three ? _autoCaliAccu.listCaliGridDate : _autoCaliAccu.listSecondCaliGridDate;
                        first = list.Count;
                        // Each channel's points come from Manual_CaliAccuWnd.GetAccuPoints and are
                        // judged by Manual_CaliAccuWnd.Judge. The run gets both the meter reader
                        // and the channel reader.
                        _autoCaliAccu.Run(_configCali, chls, chl => Manual_CaliAccuWnd.GetAccuPoints(_configCali, chl), three, _manualEquipAdjust, read, readOwn, Manual_CaliAccuWnd.Judge,
                            () => _caliDataGridView.UpdeDataGridViewCount(this, grid, list.Count));
                        break;
                    // Handles CaliLine8 and CaliLine9. Any other type also lands here and uses the
                    // first line test.
                    default:
                        bool test2 = _caliType == CailEnum.AutoCaliType.CaliLine9;
                        grid = test2 ? dataGridViewLineSequence2 : dataGridViewLineSequence;
                        list = test2 ? _lineSequence2.listCaliGridDate : _lineSequence.listCaliGridDate;
                        first = list.Count;
                        (test2 ? _lineSequence2 : _lineSequence).Run(_configCali, chls, _caliFunction, test2, () => _caliDataGridView.UpdeDataGridViewCount(this, grid, list.Count));
                        break;
                }
                // This run's rows only: the grid keeps those of the runs before it.
                int failed = list.Skip(first).Count(p => p.bError);
                actTxtResultsEvent?.Invoke(failed == 0 ? Leaver.Info : Leaver.Error, string.Format("{0}: {1} OK, {2} {3}", runName, list.Count - first - failed, failed, Common.Resource.Resource.failed));
            }
            catch (Exception ex)
            {
                // The log gets the full exception text; the result box gets only its message.
                LogNC.LogErr("AutoWnd StartAutoThread Exception:" + ex.ToString());
                actTxtResultsEvent?.Invoke(Leaver.Error, ex.Message);
            }
            finally
            {
                // Runs after success, failure and line runs alike. The null check keeps a meter
                // that was never created from throwing here.
                _multimeter?.Stop();
                if (_autoLineInfo != null)
                {
                    // Raised for production-line runs only, whether they succeeded or failed.
                    actAutoLineEnd?.Invoke();
                }
            }
        }
    }
}
