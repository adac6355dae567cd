using System;
using System.Collections.Generic;
using Common;
using Common.Cail;
using Common.Cail.Calculate;
using Common.Log;
using Common.Resource;
using Network;
using Newtonsoft.Json.Linq;

namespace NwCaliEx.BLL
{
    /// <summary>
    /// Manual equipment adjustment of one channel: drives it to the low or high point of a segment,
    /// and works out and writes the DA coefficients from the two multimeter readings.
    /// </summary>
    public class ManualEquipAdjust
    {
        private readonly CaliSystemConfig _configCali;
        private readonly CaliFunction _caliFunction;
        private readonly ITipLog _logInfo;

        /// <summary>The point the channel was driven to.</summary>
        public event Action<CaliGridDate> actSamplValues;
        /// <summary>Progress text of an adjustment.</summary>
        public event Action<string> actAutoCaliSamp;
        /// <summary>Uploads the worked-out K/B where set.</summary>
        public CaliKBValue_Upload _caliKBValue_Upload;

        public ManualEquipAdjust(List<Client> listClient, CaliSystemConfig configCali, CaliFunction caliFunction, ITipLog logInfo)
        {
            _configCali = configCali;
            _caliFunction = caliFunction;
            _logInfo = logInfo;
        }

        private static CailEnum.StepADType DAType(CaliType.eStepType type)
        {
            CailEnum.StepADType stepAD;
            if (Enum.TryParse(type + "_DA", out stepAD)) return stepAD;
            return type == CaliType.eStepType.CVL ? CailEnum.StepADType.CV2_DA : CailEnum.StepADType.CC1_DA;
        }

        public bool RunLow(ManualEquipAdjustData data, ref string strErr)
        {
            return Run(data.lowCaliDate, ref strErr);
        }

        public bool RunHigh(ManualEquipAdjustData data, ref string strErr)
        {
            return Run(data.highCaliDate, ref strErr);
        }

        /// <summary>Occupies the channel, puts it into calibration and drives it to the point's set value.</summary>
        private bool Run(CaliGridDate point, ref string strErr)
        {
            CaliChannel chl = FindChannel(point);
            try
            {
                bool occupied = _caliFunction.QccupyXwjChl(chl.Box, chl.ChlID, true);
                if (occupied) _occupied.Add(Tuple.Create(chl.Box, chl.ChlID));
                if (!occupied || !_caliFunction.ChlStartCali(chl.Box, chl.ChlID))
                {
                    strErr = string.Format(Resource1.ChlFailedOccupyEndAdjustment, chl.ChlID);
                    return false;
                }
                _caliFunction.Send(chl.Box.dev, chl.Box.DevID, chl.xwjID, "output", new JObject
                {
                    ["chl"] = chl.ChlID,
                    ["key"] = CaliFunction.KBKey(DAType((CaliType.eStepType)point.byCaliType), point.nRangeIndex, point.segIndex),
                    ["value"] = point.SetValue,
                });
                _begun[point] = DateTime.Now;
                // A point whose K/B is worked out keeps the start of that adjustment: a later check run does not move it.
                if (point.EndTime == DateTime.MinValue) point.StartTime = _begun[point];
                point.ShowValue = point.SetValue;
                actSamplValues?.Invoke(point);
                actAutoCaliSamp?.Invoke(string.Format("{0} {1}", chl, CaliType.byCaliTypeDisplayValue(point.byCaliType, point.SetValue)));
                return true;
            }
            catch (Exception ex)
            {
                strErr = ex.Message;
                _logInfo?.SendTip(Leaver.Error, ex.Message);
                return false;
            }
        }

        private static CaliChannel FindChannel(CaliGridDate point)
        {
            if (point.caliChl == null)
            {
                throw new InvalidOperationException("point without channel");
            }
            return point.caliChl;
        }

        /// <summary>When each point was last put out: an adjustment begins when its low point is.</summary>
        private readonly Dictionary<CaliGridDate, DateTime> _begun = new Dictionary<CaliGridDate, DateTime>();

        /// <summary>The channels this adjustment occupied itself; a channel another client holds is left alone.</summary>
        private readonly HashSet<Tuple<CailBox, int>> _occupied = new HashSet<Tuple<CailBox, int>>();

        /// <summary>Stops the output, ends calibration and releases the channel, where this adjustment occupied it.</summary>
        public void Stop(CaliChannel chl)
        {
            if (chl == null || !_occupied.Remove(Tuple.Create(chl.Box, chl.ChlID))) return;
            try
            {
                _caliFunction.Send(chl.Box.dev, chl.Box.DevID, chl.xwjID, "stop", new JObject { ["chl"] = chl.ChlID });
            }
            catch (Exception ex)
            {
                LogNC.LogErr("ManualEquipAdjust Stop Exception:" + ex.Message);
            }
            _caliFunction.ChlEndCali(chl.Box, chl.ChlID);
            _caliFunction.QccupyXwjChl(chl.Box, chl.ChlID, false);
        }

        /// <summary>
        /// Works out the DA coefficients from the multimeter readings of the two points and writes
        /// them: with out = g·(set·K + B) + o, the readings give g and o, and K = 1/g, B = -o/g
        /// make the output equal the set value. Throws when they cannot be worked out or written.
        /// </summary>
        public void CalculateKB(ManualEquipAdjustData data)
        {
            CaliGridDate low = data.lowCaliDate, high = data.highCaliDate;
            CaliChannel chl = FindChannel(low);
            // The adjustment began when its low point was put out, whether it then succeeds or fails;
            // it ends only when it succeeds, so a failed attempt keeps no End of an earlier one.
            DateTime begun;
            low.StartTime = high.StartTime = _begun.TryGetValue(low, out begun) ? begun : low.StartTime;
            low.EndTime = high.EndTime = DateTime.MinValue;
            if (high.SetValue == low.SetValue || high.MeterValue == low.MeterValue)
            {
                throw new Exception(Resource.ReadingsEqualNoKB);
            }
            CailEnum.StepADType stepAD = DAType((CaliType.eStepType)low.byCaliType);
            byte seg = (byte)low.segIndex, range = (byte)low.nRangeIndex;
            if (!_caliFunction.GetBoxCaliDatKBa(chl.Box, chl.ChlID, stepAD, seg, range))
            {
                throw new Exception(string.Format(ResourceN.GetCaliDataStepN, chl.Box, CailEnum.Text(stepAD), range, seg));
            }
            KBValue kb = chl.Box.GetChlKBValue(chl.ChlID).GetKB((byte)CailEnum.StepType(stepAD), range, seg);
            double k0 = kb.lDA_K_Save / 1e6, b0 = kb.lDA_B_Save / 1e6;
            double slope = (high.MeterValue - low.MeterValue) / (high.SetValue - low.SetValue);
            double gain = slope / k0;
            double offset = low.MeterValue - slope * low.SetValue - gain * b0;
            kb.lDA_K = (int)Math.Round(1e6 / gain);
            kb.lDA_B = (int)Math.Round(-offset / gain * 1e6);
            if (!_caliFunction.SetBoxCaliDatKBa(chl.Box, chl.ChlID, stepAD, seg, range))
            {
                throw new Exception(string.Format(Resource1.ChlFailedEnterEndAdjustment, chl.ChlID));
            }
            low.bError = high.bError = false;
            low.EndTime = high.EndTime = DateTime.Now;
            _caliKBValue_Upload?.AddUploadKBValue(chl, stepAD, range, seg, kb);
        }
    }

    /// <summary>K/B values written by the adjustment, uploaded to the channel's sub-task when logged in.</summary>
    public class CaliKBValue_Upload
    {
        public const string UrlKBValue = "https://calibration-api.example/calibration/api/Calibration/v3/kb_value";

        /// <summary>K/B values waiting to be uploaded (each request's body).</summary>
        public readonly List<object> listKBValue = new List<object>();

        /// <summary>
        /// Uploads the K/B of a step type, range and segment with the values that could not be
        /// uploaded before; nothing without a login token.
        /// </summary>
        public void AddUploadKBValue(CaliChannel chl, CailEnum.StepADType stepAD, byte range, byte seg, KBValue kb)
        {
            if (string.IsNullOrWhiteSpace(CaliRTData_Upload.ReadIni_GetCaliTaskID("Token", "")))
            {
                return;
            }
            lock (listKBValue)
            {
                listKBValue.Add(new
                {
                    sub_task_id = CaliRTData_Upload.SubTaskID(chl.Box, chl.ChlID),
                    production_code = chl.Box.SerialNumber,
                    type = stepAD.ToString(),
                    range,
                    segment = seg,
                    da_k = kb.lDA_K,
                    da_b = kb.lDA_B,
                    ad_k = kb.lAD_K,
                    ad_b = kb.lAD_B,
                });
                string err;
                listKBValue.RemoveAll(body => CaliRTData_Upload.Post(UrlKBValue, body, out err));
            }
        }
    }
}
