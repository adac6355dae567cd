using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Common;
using Common.Log;
using Common.NewCali;
using Network;
using Newtonsoft.Json.Linq;
using NwCaliEx.BLL;

namespace NwCaliEx.Models
{
    /// <summary>
    /// Commands to the boxes of the new box model, through the same BTS servers as the old one.
    /// A command that fails is logged and answers false.
    /// </summary>
    public class XwjHelper
    {
        private readonly CaliFunction _caliFunction;
        private readonly ITipLog _logInfo;

        public XwjHelper(List<Client> listClient, ITipLog logInfo = null)
        {
            _caliFunction = new CaliFunction(listClient);
            _logInfo = logInfo;
        }

        private JObject Send(CaliXwjBox box, string cmd, JObject args = null)
        {
            return _caliFunction.Send(box.Dev, box.Dev.DevID, box.XwjID, cmd, args);
        }

        /// <summary>Runs <paramref name="job"/> on a background thread and reports its end in the output log.</summary>
        private void StartThread(string what, CaliXwjBox box, Action job)
        {
            new Thread(() =>
            {
                bool ok = Try(what, job);
                _logInfo?.SendTip(ok ? Leaver.Info : Leaver.Error, string.Format("{0} {1}: {2}", box, what, ok ? Common.Resource.Resource.success : Common.Resource.Resource.failed));
            }) { IsBackground = true }.Start();
        }

        /// <summary>Occupies every channel, puts them into calibration, runs <paramref name="job"/>, then ends calibration and releases them.</summary>
        private void WithChannels(CaliXwjBox box, Action job)
        {
            Send(box, "occupy", new JObject { ["chl"] = 0, ["on"] = true });
            try
            {
                Send(box, "cali", new JObject { ["chl"] = 0, ["on"] = true });
                job();
            }
            finally
            {
                Send(box, "occupy", new JObject { ["chl"] = 0, ["on"] = false });
            }
        }

        /// <summary>Writes the shunt impedance of each range (Ω) of a single- or multi-range tool.</summary>
        public bool ModifyImpedance(CaliXwjBox box, Dictionary<int, double> dicImpedance)
        {
            return ModifyImpedance(box, new Dictionary<int, Dictionary<int, double>> { { 0, dicImpedance } });
        }

        /// <summary>Writes the shunt impedance of each channel and range (Ω) of a multi-channel tool.</summary>
        public bool ModifyImpedance(CaliXwjBox box, Dictionary<int, Dictionary<int, double>> dicChlImpedance)
        {
            return Try("ModifyImpedance", () =>
            {
                WithChannels(box, () => Send(box, "setImpedance", new JObject { ["values"] = JObject.FromObject(dicChlImpedance) }));
                foreach (KeyValuePair<int, Dictionary<int, double>> chl in dicChlImpedance)
                {
                    box.DicChlSplitFlowList[chl.Key] = new Dictionary<int, double>(chl.Value);
                }
            });
        }

        /// <summary>Writes the new configuration of the box on a background thread.</summary>
        public void StartModifyThread(CaliXwjBox box, CaliXwjConfig conf)
        {
            StartThread("ModifyConfig", box, () => WithChannels(box, () => Send(box, "setConfig", new JObject { ["config"] = JObject.FromObject(conf) })));
        }

        /// <summary>Clears the EEPROM of the box on a background thread.</summary>
        public void StartClearEEThread(CaliXwjBox box)
        {
            StartThread("ClearEE", box, () => WithChannels(box, () => Send(box, "clearEE")));
        }

        /// <summary>Writes a temperature comparison table (thermistor or thermocouple) with its temperature step.</summary>
        public bool SetComparisonTable(CaliXwjBox box, bool bThermistor, List<TempeTable> listTempe, double interval)
        {
            return Try("SetComparisonTable", () => WithChannels(box, () => Send(box, "setTempTable", new JObject
            {
                ["thermistor"] = bThermistor,
                ["interval"] = interval,
                ["rows"] = JArray.FromObject(listTempe),
            })));
        }

        /// <summary>Reads the K/B of every channel of the box on a background thread.</summary>
        public void StartReadKB(CaliXwjBox box)
        {
            StartThread("ReadKB", box, () => WithChannels(box, () =>
            {
                for (int chl = 1; chl <= box.ChlCount; chl++) ReadKB(box, chl);
            }));
        }

        /// <summary>Reads the K/B of one channel on a background thread.</summary>
        public void StartReadKB(CaliChannel chl)
        {
            StartThread("ReadKB", chl.Xwj, () => WithChannels(chl.Xwj, () => ReadKB(chl.Xwj, chl.ChlID)));
        }

        /// <summary>Reads the K/B of the box and saves them to <paramref name="path"/> on a background thread.</summary>
        public void StartExportKB(CaliXwjBox box, string path)
        {
            StartThread("ExportKB", box, () =>
            {
                WithChannels(box, () =>
                {
                    for (int chl = 1; chl <= box.ChlCount; chl++) ReadKB(box, chl);
                });
                Serializer.SerializeBinary(box.DicChlKB, path, System.Text.Encoding.UTF8);
            });
        }

        /// <summary>Reads the DA and AD coefficients of the first segment of each current range of a channel.</summary>
        private void ReadKB(CaliXwjBox box, int chl)
        {
            CaliChlKB kbs = new CaliChlKB();
            int ranges = Math.Max(1, (int)box.CurrRangeNum);
            foreach (Common.Cail.CailEnum.StepADType stepAD in new[] { Common.Cail.CailEnum.StepADType.CC1_DA, Common.Cail.CailEnum.StepADType.CC1_AD, Common.Cail.CailEnum.StepADType.CV1_DA, Common.Cail.CailEnum.StepADType.CV1_AD })
            {
                for (int range = 0; range < ranges; range++)
                {
                    JObject reply = Send(box, "getKB", new JObject { ["chl"] = chl, ["key"] = CaliFunction.KBKey(stepAD, range, 0) });
                    string key = Common.Cail.ChlKBValue.Key((byte)Common.Cail.CailEnum.StepType(stepAD), range, 0);
                    Common.Cail.Calculate.KBValue kb;
                    if (!kbs.DicKB.TryGetValue(key, out kb)) kbs.DicKB[key] = kb = new Common.Cail.Calculate.KBValue();
                    CaliFunction.TakeReadKB(kb, stepAD, reply);
                }
            }
            lock (box.DicChlKB)
            {
                box.DicChlKB[chl] = kbs;
            }
        }

        /// <summary>Ends calibration of every channel of the box.</summary>
        public bool ChlEndCali(CaliXwjBox box)
        {
            return Try("ChlEndCali", () => Send(box, "cali", new JObject { ["chl"] = 0, ["on"] = false }));
        }

        /// <summary>Asks which channels of the box are occupied and offers to release them.</summary>
        public void QueryXwjOccupy(CaliXwjBox box, List<CaliChannel> listChl)
        {
            try
            {
                JObject reply = _caliFunction.Send(box.Dev, box.Dev.DevID, box.XwjID, "occupied");
                List<int> occupied = reply["chls"].Where(c => (int)c["xwj"] == box.XwjID).Select(c => (int)c["chl"]).ToList();
                if (occupied.Count == 0)
                {
                    _logInfo?.SendTip(Leaver.Sampl, Common.Resource.Resource.XwjOccupyIsNull);
                    NWControl.frmMessageBox.Show(Common.Resource.Resource.XwjOccupyIsNull, Common.Resource.Resource.tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
                if (System.Windows.Forms.DialogResult.Yes == NWControl.frmMessageBox.Show(Common.Resource.Resource.XwjIsOccupyReleaseOrNo, Common.Resource.Resource.tip, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information))
                {
                    foreach (CaliChannel chl in listChl.Where(c => occupied.Contains(c.ChlID)))
                    {
                        Send(box, "occupy", new JObject { ["chl"] = chl.ChlID, ["on"] = false });
                    }
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("XwjHelper QueryXwjOccupy Exception:" + ex.Message);
            }
        }

        /// <summary>Zero-point calibration of the box's main (0) or auxiliary (2) channels on a background thread.</summary>
        public void StartZeroPointCali(CaliXwjBox box, byte zeroCaliType)
        {
            StartThread("ZeroPointCali", box, () => WithChannels(box, () =>
            {
                JArray ranges = zeroCaliType == 0 ? new JArray(Enumerable.Range(0, Math.Max(1, (int)box.CurrRangeNum))) : new JArray(0);
                Send(box, "zeroCali", new JObject { ["chl"] = 0, ["ranges"] = ranges });
            }));
        }

        private static bool Try(string what, Action action)
        {
            return CaliFunction.Run("XwjHelper " + what, action);
        }

        /// <summary>Reads the 8 auxiliary temperature offsets (tenths of °C) into <see cref="CaliXwjBox.TempOffset"/>.</summary>
        public bool GetAuxTempOffset(CaliXwjBox box)
        {
            return Try("GetAuxTempOffset", () =>
            {
                JObject reply = Send(box, "getTempOffset");
                box.TempOffset = reply["values"].Select(v => (short)v).ToArray();
            });
        }

        /// <summary>Writes the 8 auxiliary temperature offsets (tenths of °C).</summary>
        public bool SetAuxTempOffset(CaliXwjBox box, short[] arrayTempOffset)
        {
            return Try("SetAuxTempOffset", () =>
            {
                Send(box, "setTempOffset", new JObject { ["values"] = new JArray(arrayTempOffset) });
                box.TempOffset = (short[])arrayTempOffset.Clone();
            });
        }
    }
}
