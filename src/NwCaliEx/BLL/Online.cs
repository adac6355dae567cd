using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Cail;
using Common.Resource;
using Newtonsoft.Json.Linq;

namespace NwCaliEx.BLL
{
    /// <summary>
    /// The ERP link of the calibration pages: the login token, the work orders and languages bound
    /// to the boxes, and the multimeter assets in use.
    /// </summary>
    public class CaliOnline
    {
        public string ERPToken = string.Empty;
        public bool IsQuality;
        /// <summary>Work order and language of each box, by box GUID.</summary>
        public Dictionary<string, WOAndeLangBind> DicXWJWOandLang = new Dictionary<string, WOAndeLangBind>();
        /// <summary>Raised with the multimeter assets (by asset number) when they are known.</summary>
        public event Action<Dictionary<string, AssetsDetailModel>> actdicMutiMeterAssetInfo;

        /// <summary>Takes the login; with a token, the multimeters in use are looked up for the windows that show them.</summary>
        public void UpdateERPInfo(string strERPToken, bool isQuality)
        {
            ERPToken = strERPToken ?? string.Empty;
            IsQuality = isQuality;
            if (ERPToken.Length > 0 && actdicMutiMeterAssetInfo != null)
            {
                GetMultiMeterAssetInfo(global::TorvaNex.TorvaNex.listMultiAsset);
            }
        }

        /// <summary>
        /// Looks the multimeters up on the asset service by asset number and raises
        /// <see cref="actdicMutiMeterAssetInfo"/> with those it knows.
        /// </summary>
        public void GetMultiMeterAssetInfo(List<string> listAssetsNo)
        {
            Dictionary<string, AssetsDetailModel> dic = new Dictionary<string, AssetsDetailModel>();
            foreach (string assetsNo in listAssetsNo)
            {
                try
                {
                    // Type 2: the value is the asset number.
                    string url = Common.Helper.WebUrl.Of("https://assets-api.example/v3.49.1/AssetsErp/GetAssetsDetail?type=2&value=" + Uri.EscapeDataString(assetsNo));
                    System.Net.WebRequest request = System.Net.WebRequest.Create(url);
                    request.Headers["EncryToken"] = Common.Cali.Encryption.GenerateToken();
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(request.GetResponse().GetResponseStream()))
                    {
                        GetAssetsByMesReq res = Newtonsoft.Json.JsonConvert.DeserializeObject<GetAssetsByMesReq>(reader.ReadToEnd());
                        if (res != null && res.Success)
                        {
                            dic[res.Data.AssetsNo] = res.Data;
                        }
                        else
                        {
                            LogNC.LogErr("CaliOnline GetMultiMeterAssetInfo " + assetsNo + ": " + (res == null ? Resource.networkErr : res.ErrorMessage));
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogNC.LogErr("CaliOnline GetMultiMeterAssetInfo " + assetsNo + " Exception:" + ex.Message);
                }
            }
            actdicMutiMeterAssetInfo?.Invoke(dic);
        }
    }

    /// <summary>
    /// Upload of an auxiliary box's zero-point calibration result to the calibration-task
    /// service; it needs the login token of <c>GetCaliTaskID.ini</c>.
    /// </summary>
    public static class AuxZeroPointCaliResult_Up
    {
        public const string UrlZeroPoint = "https://calibration-api.example/calibration/api/Calibration/v3/zero_point_result";
        public static string _strErr = string.Empty;

        public static bool ZeroPointCaliResult_Upload(CailBox box)
        {
            if (string.IsNullOrWhiteSpace(CaliRTData_Upload.ReadIni_GetCaliTaskID("Token", "")))
            {
                _strErr = Resource.erpNotLogin;
                return false;
            }
            long id;
            return Upload(new
            {
                task_id = box.dicCaliTaskID.TryGetValue(string.Format("{0}_{1}", box.dev.IP, box.xwjID), out id) ? id : (long?)null,
                production_code = box.SerialNumber,
                low_guid = box.UniqueGUID == null ? "" : BitConverter.ToString(box.UniqueGUID).Replace("-", ""),
                mid_ip = box.dev.IP,
                unit_id = box.xwjID,
                temp_type = box.TempType.ToString(),
                success = box.IsZeroPointCaliSuccess,
            });
        }

        /// <summary>Posts a zero-point result; <see cref="_strErr"/> gets the service's message when it is refused.</summary>
        public static bool Upload(object body)
        {
            string err;
            bool ok = CaliRTData_Upload.Post(UrlZeroPoint, body, out err);
            _strErr = ok ? string.Empty : Resource.post + Resource.failed + ": " + err;
            return ok;
        }
    }

    /// <summary>
    /// The automatic equipment adjustment: for each channel, each step type of its box, each range
    /// the settings adjust and each segment, the low and the high point are put out and read on
    /// the meter, and K and B are worked out and written (the manual adjustment's classes).
    /// </summary>
    public class AutoEquipAdjust
    {
        public List<CaliGridDate> listCaliGridDate = new List<CaliGridDate>();

        /// <summary>The low and high points of the channel's segments, as the settings ask for.</summary>
        public static List<ManualEquipAdjustData> GetAdjustData(CaliSystemConfig config, CaliChannel chl)
        {
            List<ManualEquipAdjustData> list = new List<ManualEquipAdjustData>();
            CailBox box = chl.Box;
            List<KeyValuePair<byte, int>> typeRanges = new List<KeyValuePair<byte, int>>();
            if (Common.Cail.Calculate.BoxCalc.OutputsCurrent(box) && (config.CalTypeDefault || config.CaliTypeSel.bCC))
            {
                foreach (int range in box.CCRangeHigh.Keys.Where(r => config.listEquipAdjustNeedCaliRange.Contains(r + 1)).OrderBy(r => r))
                    typeRanges.Add(new KeyValuePair<byte, int>((byte)CaliType.eStepType.CC1, range));
            }
            if (Common.Cail.Calculate.BoxCalc.OutputsVoltage(box) && box.VoltRange > 0 && (config.CalTypeDefault || config.CaliTypeSel.bCV))
            {
                typeRanges.Add(new KeyValuePair<byte, int>((byte)CaliType.eStepType.CV1, 0));
            }
            foreach (KeyValuePair<byte, int> typeRange in typeRanges)
            {
                List<CaliSegmParamValue> segms = new List<CaliSegmParamValue>();
                if (!new CaliPeriod().GetAdjustSegm(config, box, typeRange.Value, typeRange.Key, ref segms)) continue;
                foreach (CaliSegmParamValue segm in segms)
                {
                    list.Add(new ManualEquipAdjustData
                    {
                        lowCaliDate = CaliCallMethod.GetInitCaliDate(chl, null, null, typeRange.Value, segm.SegmID - 1, typeRange.Key, CailEnum.PointLoc.First, segm.Low),
                        highCaliDate = CaliCallMethod.GetInitCaliDate(chl, null, null, typeRange.Value, segm.SegmID - 1, typeRange.Key, CailEnum.PointLoc.Second, segm.High),
                    });
                }
            }
            return list;
        }

        /// <summary>
        /// Adjusts every segment of <paramref name="chls"/>; <paramref name="readMeter"/> reads the
        /// meter for a point put out. A segment that fails (a faulty channel, no reading) is marked
        /// in error with the reason; <paramref name="update"/> runs after each row.
        /// </summary>
        public void Run(CaliSystemConfig config, List<CaliChannel> chls, ManualEquipAdjust adjust, Func<CaliGridDate, double> readMeter, Action update)
        {
            foreach (CaliChannel chl in chls)
            {
                try
                {
                    foreach (ManualEquipAdjustData data in GetAdjustData(config, chl))
                    {
                        listCaliGridDate.Add(data.lowCaliDate);
                        listCaliGridDate.Add(data.highCaliDate);
                        try
                        {
                            string err = string.Empty;
                            if (!adjust.RunLow(data, ref err)) throw new Exception(err);
                            data.lowCaliDate.MeterValue = readMeter(data.lowCaliDate);
                            if (!adjust.RunHigh(data, ref err)) throw new Exception(err);
                            data.highCaliDate.MeterValue = readMeter(data.highCaliDate);
                            // Check-adjust-check: a first check worse than the tool-fault limit (‰ of the range) skips this
                            // segment, unless the settings write such an out-of-tolerance K/B all the same.
                            CaliGridDate low = data.lowCaliDate, high = data.highCaliDate;
                            double worst = Math.Max(Math.Abs(low.MeterValue - low.SetValue), Math.Abs(high.MeterValue - high.SetValue)) / Math.Abs(low.nRangeVal) * 1000;
                            if (config.ToolErrPassAdjust && !config.WriteErrorKB && worst > config.OneCaliPrecisRange) throw new Exception(string.Format("{0} {1} {2}", Resource.equipAdjustTip1, config.OneCaliPrecisRange, Resource.equipAdjustTip2));
                            adjust.CalculateKB(data);
                        }
                        catch (Exception ex)
                        {
                            data.lowCaliDate.bError = data.highCaliDate.bError = true;
                            data.lowCaliDate.strErr = data.highCaliDate.strErr = ex.Message;
                        }
                        update?.Invoke();
                    }
                }
                finally
                {
                    adjust.Stop(chl);
                }
            }
        }
    }

    /// <summary>
    /// The automatic accuracy check: each accuracy point of the settings for each channel's box is
    /// put out, read on the meter and judged against the tolerance; the 3-point check takes the
    /// lowest, a middle and the highest point of each type and range, the 7-point check all of them.
    /// </summary>
    public class AutoCaliAccu
    {
        public List<CaliGridDate> listCaliGridDate = new List<CaliGridDate>();
        public List<CaliGridDate> listSecondCaliGridDate = new List<CaliGridDate>();

        /// <summary>The points of a 3-point check: per type and range, the lowest, a middle and the highest value.</summary>
        public static List<CaliGridDate> ThreePoints(List<CaliGridDate> points)
        {
            List<CaliGridDate> list = new List<CaliGridDate>();
            foreach (var group in points.Where(p => p.SetValue > 0).GroupBy(p => new { p.byCaliType, p.nRangeIndex }))
            {
                List<CaliGridDate> sorted = group.OrderBy(p => p.SetValue).ToList();
                list.AddRange(new[] { sorted.First(), sorted[sorted.Count / 2], sorted.Last() }.Distinct());
            }
            return list;
        }

        /// <summary>
        /// Checks the points of <paramref name="chls"/> (<paramref name="getPoints"/>) into the first
        /// or the second grid: the meter reading against the set value, and the channel's own
        /// reading (<paramref name="readOwn"/>) against the meter, each within the tolerance.
        /// </summary>
        public void Run(CaliSystemConfig config, List<CaliChannel> chls, Func<CaliChannel, List<CaliGridDate>> getPoints, bool threePoints, ManualEquipAdjust adjust, Func<CaliGridDate, double> readMeter, Func<CaliGridDate, double> readOwn, Func<CaliSystemConfig, CaliGridDate, bool> judge, Action update)
        {
            List<CaliGridDate> grid = threePoints ? listCaliGridDate : listSecondCaliGridDate;
            foreach (CaliChannel chl in chls)
            {
                try
                {
                    List<CaliGridDate> points = getPoints(chl);
                    foreach (CaliGridDate point in threePoints ? ThreePoints(points) : points)
                    {
                        grid.Add(point);
                        try
                        {
                            string err = string.Empty;
                            if (!adjust.RunLow(new ManualEquipAdjustData { lowCaliDate = point, highCaliDate = point }, ref err)) throw new Exception(err);
                            // A failing point is read again, up to the settings' maximum tests, until it has passed the settings' number of tests in a row.
                            int passed = 0;
                            for (int test = 0; test < config.MaxRetestCount && passed < config.nTestOKCount; test++)
                            {
                                // The next test waits the interval between passes after a pass, the interval between tests after a failure.
                                if (test > 0) System.Threading.Thread.Sleep(passed > 0 ? config.nTestOKInterval : config.RetestWaitTimeInter);
                                point.MeterValue = readMeter(point);
                                point.ShowValue = readOwn(point);
                                CaliGridDate own = new CaliGridDate { byCaliType = point.byCaliType, nRangeVal = point.nRangeVal, SetValue = point.MeterValue, MeterValue = point.ShowValue };
                                if (judge(config, point) && !judge(config, own))
                                {
                                    point.bError = true;
                                    point.strErr = own.strErr;
                                }
                                passed = point.bError ? 0 : passed + 1;
                            }
                            // A point whose last read passed, but not as many times in a row as needed, fails with that reason.
                            if (passed < config.nTestOKCount && !point.bError)
                            {
                                point.bError = true;
                                point.strErr = string.Format(Resource.TestOKCountNotReached, passed, config.nTestOKCount);
                            }
                        }
                        catch (Exception ex)
                        {
                            point.bError = true;
                            point.strErr = ex.Message;
                        }
                        update?.Invoke();
                    }
                }
                finally
                {
                    adjust.Stop(chl);
                }
            }
        }
    }

    /// <summary>
    /// The wire-sequence (line) tests, on the channel's own measurements. Test 1 puts out a share
    /// of the highest current range and wants that current back and a loop voltage between the
    /// protection limits; test 2 puts out the set voltage with the set current as its limit and
    /// wants a voltage within the range limits (times the limit scale) and the limit current, and,
    /// where the settings ask, a voltage within the CC limits at the set current.
    /// </summary>
    public class LineSequence
    {
        public List<CaliGridDate> listCaliGridDate = new List<CaliGridDate>();

        /// <summary>Test 1: the current (A) and loop voltage (V) a channel measured with and without <paramref name="set"/>.</summary>
        public static string JudgeTest1(CaliSystemConfig config, double set, double current, double loopVoltage)
        {
            if (Math.Abs(current - set) > Math.Abs(set) * config.SeqCurrJudgePerc2 / 100) return string.Format("I {0:G6} A ≠ {1:G6} A", current, set);
            if (loopVoltage < config.ProtVoltMin2 || loopVoltage > config.ProtVoltMax2) return string.Format("ΔU {0:G6} V ∉ [{1:G6}, {2:G6}]", loopVoltage, config.ProtVoltMin2, config.ProtVoltMax2);
            return string.Empty;
        }

        /// <summary>Test 2: the voltage and current measured at the set voltage with the set current as limit.</summary>
        public static string JudgeTest2(CaliSystemConfig config, double voltage, double current)
        {
            double low = config.WireSeqLowRangeLimitValue * config.WireSeqLimitScale, high = config.WireSeqHighRangeLimitValue * config.WireSeqLimitScale;
            if (voltage < low || voltage > high) return string.Format("U {0:G6} V ∉ [{1:G6}, {2:G6}]", voltage, low, high);
            if (Math.Abs(Math.Abs(current) - config.WireSeqCurSetValue) > config.WireSeqCurSetValue * config.Seq2CurrJudgePerc / 100) return string.Format("I {0:G6} A ≠ {1:G6} A", current, config.WireSeqCurSetValue);
            return string.Empty;
        }

        /// <summary>Runs test 1 or 2 on each channel: one row a channel, in error with the reason where it fails.</summary>
        public void Run(CaliSystemConfig config, List<CaliChannel> chls, CaliFunction caliFunction, bool test2, Action update)
        {
            foreach (CaliChannel chl in chls)
            {
                CailBox box = chl.Box;
                double set = test2 ? config.WireSeqVoltSetValue : Common.Cail.Calculate.BoxCalc.GetBoxCurrRangeVal(box, -1) * config.WireSeqOutPutCurrPerc2 / 100;
                byte type = (byte)(test2 ? CaliType.eStepType.CV1 : CaliType.eStepType.CC1);
                CaliGridDate row = CaliCallMethod.GetInitCaliDate(chl, null, null, test2 ? 0 : box.CurrRangeNum - 1, 0, type, CailEnum.PointLoc.First, set);
                listCaliGridDate.Add(row);
                bool occupied = false;
                try
                {
                    occupied = caliFunction.QccupyXwjChl(box, chl.ChlID, true);
                    if (!occupied || !caliFunction.ChlStartCali(box, chl.ChlID)) throw new Exception(string.Format(Common.Resource.Resource1.ChlFailedOccupyEndAdjustment, chl.ChlID));
                    Func<string, double, double, JObject> output = (key, value, limit) => caliFunction.Send(box.dev, box.DevID, chl.xwjID, "output", new JObject { ["chl"] = chl.ChlID, ["key"] = key, ["value"] = value, ["limit"] = limit });
                    Func<JObject> sample = () => caliFunction.Send(box.dev, box.DevID, chl.xwjID, "sample", new JObject { ["chl"] = chl.ChlID });
                    row.StartTime = DateTime.Now;
                    if (!test2)
                    {
                        double idle = (double)sample()["voltage"];
                        output(CaliFunction.KBKey(CailEnum.StepADType.CC1_DA, row.nRangeIndex, 0), set, double.MaxValue);
                        JObject measured = sample();
                        row.ShowValue = (double)measured["current"];
                        row.VolSampleValue = (double)measured["voltage"] - idle;
                        row.strErr = JudgeTest1(config, set, row.ShowValue, row.VolSampleValue);
                    }
                    else
                    {
                        output(CaliFunction.KBKey(CailEnum.StepADType.CV1_DA, 0, 0), set, config.WireSeqCurSetValue);
                        JObject measured = sample();
                        row.ShowValue = row.VolSampleValue = (double)measured["voltage"];
                        row.strErr = JudgeTest2(config, row.ShowValue, (double)measured["current"]);
                        if (row.strErr.Length == 0 && config.CheckWireSeqTestByCC)
                        {
                            output(CaliFunction.KBKey(CailEnum.StepADType.CC1_DA, 0, 0), config.WireSeqCurSetValue, double.MaxValue);
                            double voltage = (double)sample()["voltage"];
                            if (voltage < config.WireSeq2LowRangeLimitValueCC || voltage > config.WireSeq2HighRangeLimitValueCC) row.strErr = string.Format("CC U {0:G6} V ∉ [{1:G6}, {2:G6}]", voltage, config.WireSeq2LowRangeLimitValueCC, config.WireSeq2HighRangeLimitValueCC);
                        }
                    }
                }
                catch (Exception ex)
                {
                    row.strErr = ex.Message;
                }
                finally
                {
                    row.bError = row.strErr.Length > 0;
                    row.EndTime = DateTime.Now;
                    // Only a channel this test occupied is stopped and released: another client's stays held.
                    if (occupied)
                    {
                        caliFunction.Send(box.dev, box.DevID, chl.xwjID, "stop", new JObject { ["chl"] = chl.ChlID });
                        caliFunction.ChlEndCali(box, chl.ChlID);
                        caliFunction.QccupyXwjChl(box, chl.ChlID, false);
                    }
                }
                update?.Invoke();
            }
        }
    }
}
