using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common.Cail;
using Common.Log;
using Network;
using NwCaliEx.BLL;
using NWControl;
using TorvaNex.Config.Page;

namespace TorvaNex.TaskPage
{
    /// <summary>
    /// Page of the manual accuracy check: the accuracy points that the settings hold for the picked
    /// channel's box; a point is put out by the channel, read on the multimeter (or typed, through
    /// a shunt for currents) and judged against the tolerance of the settings.
    /// </summary>
    public class Manual_CaliAccuWnd : NwFormNone
    {
        private readonly CaliSystemConfig _configCali;
        private readonly CaliSelectDev _caliSelectDev;
        private readonly MultimeterImp _multimeter;
        private readonly ManualEquipAdjust _manualEquipAdjust;
        private readonly ITipLog _logInfo;
        private readonly CaliDataGridView _caliDataGridView = new CaliDataGridView();
        private List<CaliGridDate> _listPoint = new List<CaliGridDate>();
        private CaliChannel _selectCaliChl;
        /// <summary>The channel is putting out a point (occupied by this page).</summary>
        private bool _bRun;
        private string _ERPToken = string.Empty;
        private bool _isQuality;

        private readonly NwLabel lblSelectChl = new NwLabel { Name = "lblSelectChl", AutoSize = true, Location = new Point(8, 8) };
        private readonly NwDataGridView dataGridViewAccu = new NwDataGridView
        {
            Name = "dataGridViewAccu", VirtualMode = true, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
            Location = new Point(8, 32), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
        };
        private readonly NwPanel pnlRight = new NwPanel { Dock = DockStyle.Right, Width = 300 };
        private readonly NwLimitTextBox txtMult = new NwLimitTextBox { Name = "txtMult", Location = new Point(125, 10), Width = 110 };
        private readonly NwLabel lblMultL = new NwLabel { Name = "lblMultL", AutoSize = true, Location = new Point(240, 13) };
        private readonly NwCheckBox ckbShuntResistance = new NwCheckBox { Name = "ckbShuntResistance", AutoSize = true, Location = new Point(8, 42) };
        private readonly NwLimitTextBox txtShuntResistance = new NwLimitTextBox { Name = "txtShuntResistance", Location = new Point(125, 40), Width = 110, Enabled = false };
        private readonly NwButton btnGet = new NwButton { Name = "btnGet", Location = new Point(125, 72), Size = new Size(110, 26) };
        private readonly NwButton btnStart = new NwButton { Name = "btnStart", Location = new Point(8, 112), Size = new Size(90, 28) };
        private readonly NwButton btnFill = new NwButton { Name = "btnFill", Location = new Point(104, 112), Size = new Size(90, 28) };
        private readonly NwButton btnStop = new NwButton { Name = "btnStop", Location = new Point(200, 112), Size = new Size(90, 28) };

        public Manual_CaliAccuWnd(List<Client> listClient, CaliSystemConfig configCali, CaliFunction caliFunction, CaliSelectDev caliSelectDev, MultimeterImp multimeter, ITipLog logInfo)
        {
            _configCali = configCali;
            _caliSelectDev = caliSelectDev;
            _multimeter = multimeter;
            _logInfo = logInfo;
            _manualEquipAdjust = new ManualEquipAdjust(listClient, configCali, caliFunction, logInfo);
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;
            // The grid is anchored to every side: it keeps the margins it has in the page's own size.
            this.ClientSize = new Size(816, 440);
            dataGridViewAccu.Size = new Size(500, 400);
            _caliDataGridView.InitDataGridView(dataGridViewAccu, new[] { ReportColumn.type.Point, ReportColumn.type.Range, ReportColumn.type.Theors, ReportColumn.type.Metered, ReportColumn.type.EndTime });
            dataGridViewAccu.CellValueNeeded += (o, e) => _caliDataGridView.dataGridView_CellValueNeeded(o, e, dataGridViewAccu, _listPoint);
            dataGridViewAccu.SelectionChanged += (o, e) => lblMultL.Text = Unit(SelectedPoint());
            Label lblMult = new NwLabel { AutoSize = true, Location = new Point(8, 13), Text = Common.Resource.Resource.MultimeterValue };
            ckbShuntResistance.Text = Common.Resource.Resource.Shunt + "(mΩ)";
            btnGet.Text = Common.Resource.Resource.Get;
            btnStart.Text = Common.Resource.Resource.begin;
            btnFill.Text = Common.Resource.Resource.FillIn;
            btnStop.Text = Common.Resource.Resource.stop;
            ckbShuntResistance.CheckedChanged += (o, e) => { txtShuntResistance.Enabled = ckbShuntResistance.Checked; lblMultL.Text = Unit(SelectedPoint()); };
            btnGet.Click += btnGet_Click;
            btnStart.Click += btnStart_Click;
            btnFill.Click += btnFill_Click;
            btnStop.Click += (o, e) => StopPoint();
            pnlRight.Controls.AddRange(new Control[] { lblMult, txtMult, lblMultL, ckbShuntResistance, txtShuntResistance, btnGet, btnStart, btnFill, btnStop });
            this.Controls.Add(dataGridViewAccu);
            this.Controls.Add(pnlRight);
            this.Controls.Add(lblSelectChl);
        }

        /// <summary>Lists the accuracy points of <paramref name="chl"/>'s box.</summary>
        public void SwitchChl(CaliChannel chl)
        {
            StopPoint();
            _selectCaliChl = chl;
            lblSelectChl.Text = Common.Resource.Resource.CurrentlySelectedChannel + ": " + chl;
            _listPoint = GetAccuPoints(_configCali, chl);
            dataGridViewAccu.RowCount = 0;
            dataGridViewAccu.RowCount = _listPoint.Count;
            dataGridViewAccu.Invalidate();
        }

        public void UpdateERPInfo(string strERPToken, bool isQuality, List<string> listdepartment)
        {
            _ERPToken = strERPToken;
            _isQuality = isQuality;
        }

        /// <summary>The points of the list, as shown.</summary>
        public List<CaliGridDate> ListPoint
        {
            get { return _listPoint; }
        }

        /// <summary>
        /// The accuracy points that the settings hold for the box of <paramref name="chl"/>: the
        /// default points of its ranges, or the custom ones; of the channel types the settings check
        /// (current points for a CC box, voltage points for a CV box, both for a main box) and of the
        /// ranges they check. A point given by ratio takes its value from the box's own range.
        /// </summary>
        public static List<CaliGridDate> GetAccuPoints(CaliSystemConfig config, CaliChannel chl)
        {
            CailBox box = chl.Box;
            bool checkCurrent = Common.Cail.Calculate.BoxCalc.OutputsCurrent(box);
            bool checkVoltage = Common.Cail.Calculate.BoxCalc.OutputsVoltage(box);
            CaliPrecType types = config.PrecTypeSel ?? new CaliPrecType();
            BoxRangeValueClass ranges = new BoxRangeValueClass(box, null);
            List<PrecisionPoint> points;
            bool byValue = config.precisionSelectType == CailEnum.SelectType.Custom && config.precisionSelectValueWayCustom == CailEnum.SelectValueWay.Value;
            if (config.precisionSelectType == CailEnum.SelectType.Custom)
            {
                points = config.listPrecisionPointCustom;
            }
            else
            {
                using (CaliAccuPointWnd defaults = new CaliAccuPointWnd { boxRangeValueClass = ranges })
                {
                    points = defaults.GetlistPrecisionPoint();
                }
            }
            List<CaliGridDate> list = new List<CaliGridDate>();
            foreach (PrecisionPoint point in points.Where(p => p.IsSelect && config.listCaliAccuNeedCaliRange.Contains(p.nRangeID)))
            {
                byte byCaliType;
                if (point.CaliStepType == CaliType.eStepType.直流电流基本误差 || point.CaliStepType == CaliType.eStepType.直流电流日变差 || point.CaliStepType == CaliType.eStepType.直流大电流基本误差)
                {
                    if (!checkCurrent || !types.bCC) continue;
                    byCaliType = (byte)CaliType.eStepType.CC1;
                }
                else if (point.CaliStepType == CaliType.eStepType.直流电压基本误差 || point.CaliStepType == CaliType.eStepType.直流电压日变差 || point.CaliStepType == CaliType.eStepType.直流交流小电压基本误差)
                {
                    if (!checkVoltage || !types.bCV) continue;
                    byCaliType = (byte)CaliType.eStepType.CV1;
                }
                else
                {
                    continue;
                }
                double full = CaliCallMethod.GetRangeValue(ranges, point.CaliStepType, point.nRangeID);
                if (full == 0) continue;
                double value = byValue ? point.dValue : full * point.dProportion / 100;
                bool current = byCaliType == (byte)CaliType.eStepType.CC1;
                double setValue = SystemUnit.ToBaseValue(value, current ? Common.Unit.UnitIndex.ElectricCurrentMainUnitIndex : Common.Unit.UnitIndex.ElectricVoltageMainUnitIndex);
                CaliGridDate row = CaliCallMethod.GetInitCaliDate(chl, null, null, point.nRangeID - 1, Segment(config, box, point.nRangeID - 1, byCaliType, setValue), byCaliType, CailEnum.PointLoc.First, setValue);
                // The row shows the point's own step type (basic error, daily drift); it is put out as its channel type.
                row.RowType = point.CaliStepType;
                list.Add(row);
            }
            return list;
        }

        /// <summary>The adjustment segment (0-based) of the range that holds <paramref name="value"/>.</summary>
        private static int Segment(CaliSystemConfig config, CailBox box, int rangeIndex, byte byCaliType, double value)
        {
            List<CaliSegmParamValue> segms = new List<CaliSegmParamValue>();
            if (!new CaliPeriod().GetAdjustSegm(config, box, rangeIndex, byCaliType, ref segms) || segms.Count < 2) return 0;
            double width = segms[1].Low - segms[0].Low;
            return Math.Min(segms.Count - 1, (int)(Math.Abs(value) / width));
        }

        /// <summary>
        /// Judges a point by its meter reading: it passes when the reading is within the accuracy
        /// the settings give the device (‰ of the range) of the set value.
        /// </summary>
        public static bool Judge(CaliSystemConfig config, CaliGridDate point)
        {
            bool current = CaliType.GetMultType(point.byCaliType) == CailEnum.MultType.Current;
            double limit = Math.Abs(point.nRangeVal) * (current ? config.currentPrecisRange : config.voltagePrecisRange) / 1000;
            double error = Math.Abs(point.MeterValue - point.SetValue);
            point.bError = error > limit;
            Func<double, double> shown = v => CaliType.byCaliTypeDisplayValue(point.byCaliType, v);
            point.strErr = point.bError ? string.Format("|{0:G6} - {1:G6}| > {2:G6} {3}", shown(point.MeterValue), shown(point.SetValue), shown(limit), current ? "mA" : "V") : string.Empty;
            point.EndTime = DateTime.Now;
            return !point.bError;
        }

        private CaliGridDate SelectedPoint()
        {
            int row = dataGridViewAccu.CurrentCell == null ? 0 : dataGridViewAccu.CurrentCell.RowIndex;
            return row < _listPoint.Count ? _listPoint[row] : null;
        }

        /// <summary>The unit of the reading typed for <paramref name="point"/>: V, or mA, or V across the shunt.</summary>
        private string Unit(CaliGridDate point)
        {
            return point != null && CaliType.GetMultType(point.byCaliType) == CailEnum.MultType.Current && !ckbShuntResistance.Checked ? "mA" : "V";
        }

        /// <summary>The typed reading in base units (a current through the shunt: its voltage over its resistance).</summary>
        private double GetMultValues(CaliGridDate point)
        {
            double value;
            if (string.IsNullOrWhiteSpace(txtMult.Text)) throw new Exception(Common.Resource.Resource.MultimeterValue + Common.Resource.Resource.cannotBeEmpty);
            if (!double.TryParse(txtMult.Text, out value)) throw new Exception(Common.Resource.Resource.MultimeterValue + Common.Resource.Resource.NotANumberType);
            if (CaliType.GetMultType(point.byCaliType) == CailEnum.MultType.Vol) return value;
            if (!ckbShuntResistance.Checked) return SystemUnit.ToBaseValue(value, Common.Unit.UnitIndex.MilliAmp);
            return value / ShuntOhm();
        }

        private double ShuntOhm()
        {
            double shunt;
            if (string.IsNullOrWhiteSpace(txtShuntResistance.Text)) throw new Exception(Common.Resource.Resource.ShuntResistance + Common.Resource.Resource.cannotBeEmpty);
            if (!double.TryParse(txtShuntResistance.Text, out shunt)) throw new Exception(Common.Resource.Resource.ShuntResistance + Common.Resource.Resource.NotANumberType);
            if (shunt == 0) throw new Exception(Common.Resource.Resource.ShuntResistance + Common.Resource.Resource.CannotBe0);
            return SystemUnit.ToBaseValue(shunt, Common.Unit.UnitIndex.c_iIndex_Resistance);
        }

        /// <summary>Occupies the channel and has it put out the selected point.</summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            Try(() =>
            {
                CaliGridDate point = SelectedPoint();
                if (point == null) throw new Exception(Common.Resource.Resource.CheckChannelCali);
                string err = string.Empty;
                _bRun = _manualEquipAdjust.RunLow(new ManualEquipAdjustData { lowCaliDate = point, highCaliDate = point }, ref err);
                if (!_bRun) throw new Exception(err);
                dataGridViewAccu.Invalidate();
            });
        }

        /// <summary>Reads the LAN multimeter for the selected point into the reading box.</summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            Try(() =>
            {
                CaliGridDate point = SelectedPoint();
                if (point == null) return;
                bool shunt = ckbShuntResistance.Checked && CaliType.GetMultType(point.byCaliType) == CailEnum.MultType.Current;
                if (!_multimeter.Connect(_caliSelectDev.GetMultiBox())) throw new Exception(Common.Resource.Resource.NoDirectConnMulti);
                _multimeter.Config(_selectCaliChl, point.nRangeIndex, point.byCaliType, shunt, shunt ? ShuntOhm() : 0);
                _multimeter.StartMeasurement();
                double value = _multimeter.GetMultValues(point.byCaliType);
                // The box shows the reading as typed: V, mA, or the voltage across the shunt.
                txtMult.Text = (shunt ? value * ShuntOhm() : CaliType.GetMultType(point.byCaliType) == CailEnum.MultType.Current ? SystemUnit.ToDisplayValue(value, Common.Unit.UnitIndex.MilliAmp) : value).ToString("G9");
            });
        }

        /// <summary>Takes the reading of the selected point, judges it and ends the output.</summary>
        private void btnFill_Click(object sender, EventArgs e)
        {
            Try(() =>
            {
                CaliGridDate point = SelectedPoint();
                if (point == null) return;
                point.MeterValue = GetMultValues(point);
                bool pass = Judge(_configCali, point);
                _logInfo?.SendTip(pass ? Leaver.Info : Leaver.Error, string.Format("{0} {1} {2}: {3}", _selectCaliChl, point.RowType.Text(), CaliType.byCaliTypeDisplayValue(point.byCaliType, point.SetValue), pass ? "OK" : point.strErr));
                StopPoint();
                dataGridViewAccu.Invalidate();
            });
        }

        /// <summary>Ends the output and releases the channel.</summary>
        public void StopPoint()
        {
            if (_bRun) _manualEquipAdjust.Stop(_selectCaliChl);
            _bRun = false;
            _multimeter.Stop();
        }

        private void Try(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Manual_CaliAccuWnd Exception:" + ex.ToString());
                frmMessageBox.Show(ex.Message, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
