/*
 * Lets the user pick one multimeter calibration record and, for each current range to be
 * calibrated, one shunt calibration record, then checks that pick before closing with
 * DialogResult.OK. The caller fills listResisMeterInfo and box before showing the form; Load turns
 * the multimeter records into combo entries, the shunt records into grid combo-column items, and
 * box.CCRangeHigh into one row per configured range. Every change of multimeter or shunt goes
 * through UpdatalblTUR, GetMinTur, CalcMeterTUR and CalcCurrTUR, which share _MeterTUR,
 * _dicCurrTur and _dMinTUR and show the smallest ratio in lblTUR. On OK the chosen records are
 * resolved into the private fields exposed by the read-only properties, due dates are checked, and
 * _dMinTUR is compared with the configured threshold.
 */
using MSA;
using NwCaliEx.BLL;
using NwCaliEx.BLL.Export;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TorvaNex.Laboratory
{
    public partial class SelectStandardSourceWnd : NWControl.NwForm
    {
        /// <summary>
        /// 选择的万用表
        /// </summary>
        private Common.Cail.DigitalMeterDevInfo _digitalMeterDevInfo;
        /// <summary>
        /// 万用表校准信息
        /// </summary>
        private Common.Cail.MeterCalInfo _meterCalInfo;
        /// <summary>
        /// 系统配置
        /// </summary>
        private Common.Cail.CaliSystemConfig _configCali;
        /// <summary>
        /// 给分流器返回的错误TUR
        /// </summary>
        private const double _errTur =999999;

        /// <summary>
        /// 量程号、分流器号
        /// </summary>
        public Common.Cail.CailBox box { get; set; }
        /// <summary>
        /// 万用表设备信息
        /// </summary>
        public Common.Cail.DigitalMeterDevInfo digitalMeterDevInfo { get { return _digitalMeterDevInfo; } }
        /// <summary>
        /// 万用表校准信息
        /// </summary>
        public Common.Cail.MeterCalInfo meterCalInfo { get { return _meterCalInfo; } }
        /// <summary>
        /// 分流器设备信息
        /// </summary>
        public Dictionary<int, Common.Cail.ResisDevInfo> dicResisDevInfo { get { return _dicResisDevInfo; } }
        /// <summary>
        /// 分流器校准信息
        /// </summary>
        public Dictionary<int, Common.Cail.ResisCalInfo> dicResisCalInfo { get { return _dicResisCalInfo; } }
        /// <summary>
        /// 万用表/分流器数据集合
        /// </summary>
        public List<Common.Cail.ResisMeterInfo> listResisMeterInfo { get; set; } = new List<Common.Cail.ResisMeterInfo>();
        /// <summary>
        /// 分流器设备信息 暂存字段
        /// </summary>
        private Dictionary<int, Common.Cail.ResisDevInfo> _dicResisDevInfo = new Dictionary<int, Common.Cail.ResisDevInfo>();
        /// <summary>
        /// 分流器校准信息 暂存字段
        /// </summary>
        private Dictionary<int, Common.Cail.ResisCalInfo> _dicResisCalInfo = new Dictionary<int, Common.Cail.ResisCalInfo>();
        /// <summary>
        /// 万用表信息集合
        /// </summary>
        private List<Common.Cail.DigitalMeterDevInfo> _listDigitalMeterDevInfo = new List<Common.Cail.DigitalMeterDevInfo>();
        /// <summary>
        /// 万用表校准信息集合
        /// </summary>
        private List<Common.Cail.MeterCalInfo> _listMeterCalInfo = new List<Common.Cail.MeterCalInfo>();
        /// <summary>
        /// 分流器设备信息集合
        /// </summary>
        private List<Common.Cail.ResisDevInfo> _listResisDevInfo = new List<Common.Cail.ResisDevInfo>();
        /// <summary>
        /// 分流器校准信息集合
        /// </summary>
        private List<Common.Cail.ResisCalInfo> _listResisCalInfo = new List<Common.Cail.ResisCalInfo>();

        /// <summary>
        /// 上一次计算的所有量程的最小tur值
        /// </summary>
        private double _MeterTUR = _errTur;

        /// <summary>
        /// 上一次计算的量程的最小tur值
        /// 分流器量程号、tur
        /// </summary>
        private Dictionary<double, double> _dicCurrTur = new Dictionary<double, double>();
        /// <summary>
        /// 精度计算
        /// </summary>
        private NwCaliEx.BLL.CaliPeriod _caliPeriod = new NwCaliEx.BLL.CaliPeriod();

        /// <summary>
        /// 上一次计算的最小的tur
        /// </summary>
        private double _dMinTUR = _errTur;

        /// <summary>
        /// Only stores the configuration; the device lists and box are set by the caller afterwards
        /// and read in Load.
        /// </summary>
        public SelectStandardSourceWnd(Common.Cail.CaliSystemConfig configCali)
        {
            InitializeComponent();
            this.Icon = Common.ProgramImage.Icon;
            _configCali = configCali;
            // Runs after InitializeComponent so the resource strings replace the fixed texts set
            // by the designer.
            RefreshLanguage();
        }

        /// <summary>
        /// 刷新语言显示
        /// </summary>
        public void RefreshLanguage()
        {
            this.Text = Common.Resource.Resource.SelectStandardSource;//选择标准源
            lblSelectMultimeter.Text = Common.Resource.Resource.ChooseAMultimeter;//"选择万用表";
            lblSelectShunt.Text = Common.Resource.Resource.ChooseShunt;//"选择分流器";
            colRangeID.HeaderText = Common.Resource.Resource.RangeID;// "量程号";
            colRangeValue.HeaderText = Common.Resource.Resource.RangeIDValue + "(mA)";// "量程值(mA)";
            colShuntNumber.HeaderText = Common.Resource.Resource.ShuntNumber;//   "分流器编号";
            btnOK.Text = Common.Resource.Resource.ok;
            btnCancel.Text = Common.Resource.Resource.cancel;
        }

        /// <summary>
        /// 将万用表、分流器的设备信息、校准信息进行整合，在下拉菜单中显示
        /// </summary>
        /// <param name="caliInfo"></param>
        /// <returns></returns>
        private string GetItem(Common.Cail.DevCaliInfo caliInfo)
        {
            // Builds the label used both for display and as the lookup key; serial "A1" and model
            // "M2" give "A1(M2)". The OK handler and the TUR methods find records by comparing
            // this string with the selected text, so two records with the same serial and model
            // cannot be told apart and the first match is taken.
            return caliInfo.SerialNumber + "(" + caliInfo.Model + ")";
        }

        private void SelectStandardSourceWnd_Load(object sender, EventArgs e)
        {
            try
            {
                // Clearing first keeps a repeated Load from adding duplicate entries.
                cmbSelectMultimeter.Items.Clear();
                colShuntNumber.Items.Clear();

                #region 加载万用表和分流器到控件中

                foreach (Common.Cail.ResisMeterInfo info in listResisMeterInfo)
                {
                    // bResisMeter true marks a multimeter entry read through digitalMeterDevInfo;
                    // false marks a shunt read through resisDevInfo. Each calibration record
                    // becomes its own entry, so one device with two records appears twice.
                    if (info.bResisMeter)
                    {
                        foreach (Common.Cail.MeterCalInfo calInfo in info.digitalMeterDevInfo.lCalInfo)
                        {
                            cmbSelectMultimeter.Items.Add(GetItem(calInfo));
                        }
                    }
                    else
                    {
                        foreach (Common.Cail.ResisCalInfo calInfo in info.resisDevInfo.lCalInfo)
                        {
                            this.colShuntNumber.Items.Add(GetItem(calInfo));
                        }
                    }
                }
                #endregion

                if (box != null)
                {
                    // CCRangeHigh keys are zero-based range indexes, while
                    // listCaliAccuNeedCaliRange holds one-based ids; key 0 matches id 1 and yields
                    // a row showing 1 and the high value converted to mA. Ranges absent from the
                    // configured list get no row.
                    foreach (KeyValuePair<int, double> kv in box.CCRangeHigh)
                    {
                        int nIndex = kv.Key;
                        foreach (int id in _configCali.listCaliAccuNeedCaliRange)
                        {
                            if ((id - 1) == nIndex)
                            {
                                this.dataGridViewSelectShunt.Rows.Add(nIndex + 1, Common.SystemUnit.ToDisplayValue(kv.Value, Common.Unit.UnitIndex.MilliAmp));
                                // Stops after the first matching id so a repeated id in the
                                // configuration does not add the same range twice.
                                break;
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // On failure the form stays open with whatever entries were already added.
                Common.LogNC.LogErr(ex.ToString());
                NWControl.frmMessageBox.Show(ex.Message, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult, so the caller does not see OK and the
            // properties keep their earlier values.
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                #region 检查万用表和分流器的选择是否合法

                // With DropDownList style the text is empty until an item is picked.
                if (string.IsNullOrWhiteSpace(cmbSelectMultimeter.Text))
                {
                    NWControl.frmMessageBox.Show(Common.Resource.Resource.NeedToChooseAMultimeter, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Dictionary<int, string> dicRangeShunt = new Dictionary<int, string>();
                for (int i = 0; i < dataGridViewSelectShunt.Rows.Count; i++)
                {
                    // EditedFormattedValue is read because EditOnEnter can leave a combo cell in
                    // edit mode, where the chosen item is not yet committed to Value.
                    string strShunt = dataGridViewSelectShunt.Rows[i].Cells[colShuntNumber.Index].EditedFormattedValue.ToString();
                    if (string.IsNullOrWhiteSpace(strShunt))
                    {
                        NWControl.frmMessageBox.Show(string.Format(Common.Resource.Resource1.LineNeedToSelectShunt, i + 1), Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Turns the displayed one-based range id back into the zero-based index used
                    // by box and by the result dictionaries.
                    dicRangeShunt[Convert.ToInt32(dataGridViewSelectShunt.Rows[i].Cells[colRangeID.Index].Value) - 1] = strShunt;
                }

                #endregion

                #region 找出万用表选择对应的设备信息和校准信息

                // Flattens every multimeter entry's calibration records and keeps the owning entry
                // of each record whose label equals the selected text; the first one supplies the
                // device information.
                List<Common.Cail.ResisMeterInfo> lDigitalMeterDevInfo = (from f in listResisMeterInfo where f.bResisMeter from f2 in f.digitalMeterDevInfo.lCalInfo where GetItem(f2) == cmbSelectMultimeter.Text select f).ToList();
                if (lDigitalMeterDevInfo.Count < 0)
                {
                    NWControl.frmMessageBox.Show(Common.Resource.Resource.NoSelectMultTechIndic, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                this._digitalMeterDevInfo = lDigitalMeterDevInfo[0].digitalMeterDevInfo;

                List<Common.Cail.MeterCalInfo> lmeterCalInfo = (from f in _digitalMeterDevInfo.lCalInfo where GetItem(f) == cmbSelectMultimeter.Text select f).ToList();
                if (lmeterCalInfo.Count < 0)
                {
                    NWControl.frmMessageBox.Show(Common.Resource.Resource.NoSelectMultCaliInfo, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                this._meterCalInfo = lmeterCalInfo[0];

                #endregion

                #region 找出分流器选择对应的设备信息和校准信息

                // New dictionaries on every OK attempt, so a shunt chosen in an earlier attempt
                // does not stay in the result exposed by dicResisDevInfo and dicResisCalInfo.
                _dicResisDevInfo = new Dictionary<int, Common.Cail.ResisDevInfo>();
                _dicResisCalInfo = new Dictionary<int, Common.Cail.ResisCalInfo>();
                foreach (KeyValuePair<int, string> item in dicRangeShunt)
                {
                    // Same lookup as for the multimeter, restricted to shunt entries and keyed by
                    // the label chosen in that range's row.
                    List<Common.Cail.ResisMeterInfo> resisDevInfo = (from f in listResisMeterInfo where !f.bResisMeter from f2 in f.resisDevInfo.lCalInfo where GetItem(f2) == item.Value select f).ToList();
                    if (resisDevInfo.Count < 0)
                    {
                        NWControl.frmMessageBox.Show(Common.Resource.Resource.NoSelectShuntTechIndic, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    this._dicResisDevInfo[item.Key] = resisDevInfo[0].resisDevInfo;

                    List<Common.Cail.ResisCalInfo> resisCalInfo = (from f in resisDevInfo[0].resisDevInfo.lCalInfo where GetItem(f) == item.Value select f).ToList();
                    if (resisCalInfo.Count < 0)
                    {
                        NWControl.frmMessageBox.Show(Common.Resource.Resource.NoSelectShuntCaliInfo, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    this._dicResisCalInfo[item.Key] = resisCalInfo[0];
                }

                #endregion

                #region 万用表/分流器的设备信息校准日期不能过期
                // DueDate is parsed with the current culture and compared with the present time of
                // day; a due date without a time parses to midnight, so the device is refused from
                // the start of its due day.
                DateTime calculateDay = DateTime.Now;
                DateTime calDueDateMeter = DateTime.Parse(_meterCalInfo.DueDate);//今日超过到期日
                if (calculateDay > calDueDateMeter)
                {
                    NWControl.frmMessageBox.Show(string.Format(Common.Resource.Resource2.selStandardSourceErrTipFormat1, _meterCalInfo.Model, _meterCalInfo.SerialNumber), Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                foreach (var item in _dicResisCalInfo)
                {
                    DateTime calDueDateShunt = DateTime.Parse(item.Value.DueDate);//今日超过到期日
                    if (calculateDay > calDueDateShunt)
                    {
                        // The shunt message reports AssetNumber, while the multimeter message
                        // above reports SerialNumber.
                        NWControl.frmMessageBox.Show(string.Format(Common.Resource.Resource2.selStandardSourceErrTipFormat2, item.Value.Model, item.Value.AssetNumber), Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                #endregion
                // The check passes only when the ratio is strictly greater than the threshold;
                // under Tur4 a minimum of 4.0 is refused and 4.01 accepted. Other enum values skip
                // the check. _dMinTUR comes from the last selection change, not from a fresh
                // calculation here.
                Common.Cail.CailEnum.eTUR setTUR = _configCali.laboratoryConfig.TURSet;
                switch (setTUR)
                {
                    case Common.Cail.CailEnum.eTUR.Tur4:
                        if (_dMinTUR <= 4.0)
                        {
                            NWControl.frmMessageBox.Show(string.Format(Common.Resource.Resource2.SmallestTURValuNotGreaterThan, _dMinTUR, 4), Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        break;
                    case Common.Cail.CailEnum.eTUR.Tur3:
                        if (_dMinTUR <= 3.0)
                        {
                            NWControl.frmMessageBox.Show(string.Format(Common.Resource.Resource2.SmallestTURValuNotGreaterThan, _dMinTUR, 3), Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        break;
                    case Common.Cail.CailEnum.eTUR.Tur_Custom:
                        if (_dMinTUR <= _configCali.laboratoryConfig.TURCustom)
                        {
                            NWControl.frmMessageBox.Show(string.Format(Common.Resource.Resource2.SmallestTURValuNotGreaterThan, _dMinTUR, _configCali.laboratoryConfig.TURCustom), Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        break;
                    default:
                        break;
                }

                // The caller reads the selected devices through the properties only after this
                // result.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                Common.LogNC.LogErr(ex.ToString());
                NWControl.frmMessageBox.Show(ex.Message, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 计算被选中的分流器与万用表tur的最小值
        /// </summary>
        private void GetMinTur()
        {
            try
            {
                // The sentinel makes UpdatalblTUR show an empty label while the selection is
                // incomplete.
                if (string.IsNullOrWhiteSpace(cmbSelectMultimeter.Text))
                {
                    _dMinTUR = _errTur;
                    return;
                }

                for (int i = 0; i < dataGridViewSelectShunt.Rows.Count; i++)
                {
                    if (string.IsNullOrWhiteSpace(dataGridViewSelectShunt.Rows[i].Cells[colShuntNumber.Index].EditedFormattedValue.ToString()))
                    {
                        _dMinTUR = _errTur;
                        return;
                    }
                }

                // Reset before each calculation because CalcMeterTUR only lowers _MeterTUR with
                // Math.Min and would otherwise keep an older, smaller value.
                _MeterTUR = _errTur;
                CalcMeterTUR();
                for (int i = 0; i < dataGridViewSelectShunt.Rows.Count; i++)
                {
                    string cmbCurr = dataGridViewSelectShunt.Rows[i].Cells[colShuntNumber.Index].EditedFormattedValue.ToString();
                    int nRangeIndex = Convert.ToInt32(dataGridViewSelectShunt.Rows[i].Cells[colRangeID.Index].Value) - 1;
                    // Same reset for each range before CalcCurrTUR lowers it; keys are the
                    // zero-based range indexes.
                    _dicCurrTur[nRangeIndex] = _errTur;
                    CalcCurrTUR(nRangeIndex, cmbCurr);
                }
                // The overall result is the smallest of all range ratios and the multimeter ratio;
                // meter 5.2 and ranges {0: 4.8, 1: 6.0} give 4.8. With no grid rows the dictionary
                // is empty and Min throws InvalidOperationException, which the catch logs and
                // shows.
                double dMinRangeTur = _dicCurrTur.Select(f => f.Value).Min();
                _dMinTUR = Math.Min(dMinRangeTur, _MeterTUR);

            }
            catch (Exception ex)
            {
                Common.LogNC.LogErr(ex.ToString());
                NWControl.frmMessageBox.Show(ex.Message, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void CalcMeterTUR()
        {
            try
            {
                #region 找出万用表选择对应的设备信息和校准信息

                // Resolves the selected multimeter as the OK handler does and stores it in the
                // shared fields, which CalcCurrTUR then reads for its multimeter uncertainty; this
                // is why GetMinTur calls this method first.
                List<Common.Cail.ResisMeterInfo> lDigitalMeterDevInfo = (from f in listResisMeterInfo where f.bResisMeter from f2 in f.digitalMeterDevInfo.lCalInfo where GetItem(f2) == cmbSelectMultimeter.Text select f).ToList();
                if (lDigitalMeterDevInfo.Count < 0)
                {
                    return;
                }
                _digitalMeterDevInfo = lDigitalMeterDevInfo[0].digitalMeterDevInfo;
                List<Common.Cail.MeterCalInfo> lmeterCalInfo = (from f in _digitalMeterDevInfo.lCalInfo where GetItem(f) == cmbSelectMultimeter.Text select f).ToList();
                if (lmeterCalInfo.Count < 0)
                {
                    return;
                }
                _meterCalInfo = lmeterCalInfo[0];
                #endregion

                // The required precision is twice the per-mille share of the largest voltage range
                // of box; 10 V with voltagePrecisRange 0.5 gives 10 * 0.5 / 1000 * 2 = 0.01 V.
                double dRangeMax = Common.SystemUnit.ToDisplayValue(Common.Cail.Calculate.BoxCalc.GetBoxMaxVoltRangeVal(box), Common.Unit.UnitIndex.Volt);
                double MeterPrec = dRangeMax * _configCali.voltagePrecisRange / 1000 * 2;

                // The cycles are tried in order; the break below stops after the first one for
                // which GetAdjustPrec reports success, so the second is used only when the first
                // yields none.
                List<byte> checkCycles = new List<byte>();
                checkCycles.Add((byte)Common.Cail.CailEnum.CheckCycle.PositiveToZeroVolt);
                checkCycles.Add((byte)Common.Cail.CailEnum.CheckCycle.ZeroToNegativeVolt);
                //万用表按当前所选量程进行计算
                foreach (byte nCheckCycle in checkCycles)
                {
                    List<double> lVal = new List<double>();
                    // Range index 0 is passed for the voltage check; the returned points are
                    // converted to volts before the uncertainty is built.
                    if (_caliPeriod.GetAdjustPrec(_configCali, box, 0, nCheckCycle, ref lVal, 1))
                    {
                        foreach (double val in lVal)
                        {
                            double val2 = Common.SystemUnit.ToDisplayValue(val, Common.Unit.UnitIndex.Volt);
                            MultUncerConfig config = ExpUncertainty.GetmuConfig(val2, _configCali, _digitalMeterDevInfo, _meterCalInfo, val2);
                            MSA.MultUncer muVoltEx = new MSA.MultUncer();
                            muVoltEx.Calculate(config);
                            // The ratio is the required precision over twice the extended
                            // uncertainty; 0.01 V with an uncertainty of 0.001 V gives 0.01 /
                            // 0.002 = 5. The smallest ratio over all points is kept.
                            double dActualTUR = MeterPrec / (2 * muVoltEx.dExtendedUncertainty);
                            _MeterTUR = Math.Min(dActualTUR, _MeterTUR);
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogNC.LogErr(ex.ToString());
                NWControl.frmMessageBox.Show(ex.Message, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CalcCurrTUR(int nRangeIndex, string strcmdCurr)
        {
            try
            {
                #region 分流器对应的设备信息和校准信息

                // strcmdCurr is the shunt label from the grid row; the lookup matches the one in
                // the OK handler.
                List<Common.Cail.ResisMeterInfo> lResisDevInfo = (from f in listResisMeterInfo where !f.bResisMeter from f2 in f.resisDevInfo.lCalInfo where GetItem(f2) == strcmdCurr select f).ToList();
                if (lResisDevInfo.Count < 0)
                {
                    NWControl.frmMessageBox.Show(Common.Resource.Resource.NoSelectShuntTechIndic, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Common.Cail.ResisDevInfo resisDevInfo = lResisDevInfo[0].resisDevInfo;
                List<Common.Cail.ResisCalInfo> month = (from f in lResisDevInfo[0].resisDevInfo.lCalInfo where GetItem(f) == strcmdCurr select f).ToList();
                if (month.Count < 0)
                {
                    NWControl.frmMessageBox.Show(Common.Resource.Resource.NoSelectShuntCaliInfo, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Common.Cail.ResisCalInfo resisCalInfo = month[0];
                #endregion

                List<byte> checkCycles = new List<byte>();
                checkCycles.Add((byte)Common.Cail.CailEnum.CheckCycle.PositiveToZeroCurr);
                checkCycles.Add((byte)Common.Cail.CailEnum.CheckCycle.ZeroToNegativeCurr);


                // Same precision rule as for voltage, using this range's value in amps and
                // currentPrecisRange; 0.2 A with 0.5 gives 0.2 * 0.5 / 1000 * 2 = 0.0002 A.
                double dRangeMax = Common.SystemUnit.ToDisplayValue(Common.Cail.Calculate.BoxCalc.GetBoxCurrRangeVal(box, nRangeIndex), Common.Unit.UnitIndex.Amp);
                double dPrec = dRangeMax * _configCali.currentPrecisRange / 1000 * 2;


                foreach (byte nCheckCycle in checkCycles)
                {
                    List<double> lVal = new List<double>();
                    if (_caliPeriod.GetAdjustPrec(_configCali, box, nRangeIndex, nCheckCycle, ref lVal, 1))
                    {
                        foreach (double val in lVal)
                        {
                            double val2 = Common.SystemUnit.ToDisplayValue(val, Common.Unit.UnitIndex.Amp);
                            // The current point times the shunt's MeasureR gives the value handed
                            // to the multimeter uncertainty, so the meter part is computed at the
                            // reading taken across this shunt.
                            double val3 = val2 * resisCalInfo.MeasureR;

                            MultUncerConfig multUncerConfig = ExpUncertainty.GetmuConfig(val3, _configCali, _digitalMeterDevInfo, _meterCalInfo, val3);
                            ShuntUncerConfig shuntUncerConfig = ExpUncertainty.GetsuConfig(val2, _configCali, resisDevInfo, resisCalInfo);
                            CurrentUncer muCurrEx = new CurrentUncer();
                            // Combines the multimeter and shunt uncertainties for the shunt's
                            // Range; the ratio below uses the combined extended uncertainty.
                            muCurrEx.Calculate(multUncerConfig, shuntUncerConfig, resisCalInfo.Range);
                            double dActualTUR = dPrec / (2 * muCurrEx.dExtendedUncertainty);
                            // GetMinTur has already stored the sentinel for this key, so normally
                            // the else branch runs and Math.Min keeps the lowest ratio over all
                            // points.
                            if (!_dicCurrTur.ContainsKey(nRangeIndex))
                            {
                                _dicCurrTur[nRangeIndex] = dActualTUR;
                            }
                            else
                            {
                                _dicCurrTur[nRangeIndex] = Math.Min(dActualTUR, _dicCurrTur[nRangeIndex]);
                            }
                        }
                        // As in CalcMeterTUR, only the first cycle that produces points is used.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Common.LogNC.LogErr(ex.ToString());
                NWControl.frmMessageBox.Show(ex.Message, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void cmbSelectMultimeter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Errors here are only logged, with no message box, so changing the selection does
                // not raise a dialog.
                UpdatalblTUR();
            }
            catch (Exception ex)
            {
                Common.LogNC.LogErr("cmbSelectMultimeter_SelectedIndexChanged Exception:" + ex.ToString());
            }
        }

        private void dataGridViewSelectShunt_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || e.RowIndex < 0)
                {
                    return;
                }
                // Only the shunt column triggers a recalculation; the range columns are read-only.
                // For combo cells this event follows the commit of the value rather than each move
                // in the open list.
                if (e.ColumnIndex == colShuntNumber.Index)
                {
                    UpdatalblTUR();
                }
            }
            catch (Exception ex)
            {
                Common.LogNC.LogErr("cmbSelectMultimeter_SelectedIndexChanged Exception:" + ex.ToString());
            }
        }


        private void UpdatalblTUR()
        {
            string strAw = "";
            // Recalculates _dMinTUR from the current selection before the label is built from it.
            GetMinTur();
            // The sentinel means the selection is incomplete, so the label is cleared instead of
            // showing 999999.
            if (_dMinTUR != _errTur)
            {
                strAw = string.Format(Common.Resource.Resource1.TURResultMinimum, _dMinTUR);
            }
            lblTUR.Text = strAw;
        }
    }
}
