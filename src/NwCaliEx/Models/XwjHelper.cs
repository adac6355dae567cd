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

        /// <summary>Runs <paramref name="job"/> (<paramref name="what"/>: the string-table text of the action) on a background thread and reports its end in the output log.</summary>
        /// <param name="report">The output-log text of the result; by default "box what: succeeded/failed".</param>
        private void StartThread(string what, CaliXwjBox box, Action job, Func<bool, string> report = null)
        {
            new Thread(() =>
            {
                bool ok = Try(what, job);
                _logInfo?.SendTip(ok ? Leaver.Info : Leaver.Error, report != null ? report(ok)
                    : string.Format("{0} {1}: {2}", box, what, ok ? Common.Resource.Resource.success : Common.Resource.Resource.failed));
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Occupies channel <paramref name="chl"/> (0: every channel), puts it into calibration,
        /// runs <paramref name="job"/>, then ends calibration and releases it.
        /// </summary>
        private void WithChannels(CaliXwjBox box, Action job, int chl = 0)
        {
            Send(box, "occupy", new JObject { ["chl"] = chl, ["on"] = true });
            try
            {
                Send(box, "cali", new JObject { ["chl"] = chl, ["on"] = true });
                job();
            }
            finally
            {
                Send(box, "occupy", new JObject { ["chl"] = chl, ["on"] = false });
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
                    Dictionary<int, double> ranges;
                    if (!box.DicChlSplitFlowList.TryGetValue(chl.Key, out ranges)) box.DicChlSplitFlowList[chl.Key] = ranges = new Dictionary<int, double>();
                    foreach (KeyValuePair<int, double> range in chl.Value) ranges[range.Key] = range.Value;
                }
                if (box.ToolOrRangType == CaliEnum.ToolOrRangTypes.SingleRange && dicChlImpedance.ContainsKey(0) && dicChlImpedance[0].ContainsKey(0))
                {
                    box.SplitFlow = dicChlImpedance[0][0];
                }
            });
        }

        /// <summary>Writes the new configuration of the box on a background thread.</summary>
        public void StartModifyThread(CaliXwjBox box, CaliXwjConfig conf)
        {
            StartThread(Common.Resource.Resource.BoxConfiguration, box, () => WithChannels(box, () =>
            {
                CaliXwjConfig sent = ConfigOf(box, conf);
                Send(box, "setConfig", new JObject { ["config"] = JObject.FromObject(sent) });
                // The box answers under its new ID from now on, so its channels are released under that one.
                box.XwjID = sent.BoxID;
                box.TempRange.TempType = sent.TempType;
            }));
        }

        /// <summary>The box's current configuration with the settings that its kind lets the pages change taken from <paramref name="conf"/>.</summary>
        public static CaliXwjConfig ConfigOf(CaliXwjBox box, CaliXwjConfig conf)
        {
            CaliXwjConfig sent = new CaliXwjConfig(box.XwjType)
            {
                BoxID = conf.Has(CaliXwjConfig.ConfTypes.SetBoxID) ? conf.BoxID : box.XwjID,
                DicVoltRange = conf.Has(CaliXwjConfig.ConfTypes.SetVoltRange) ? conf.DicVoltRange : new Dictionary<int, double>(box.DicVoltRange),
                DicCurrRange = conf.Has(CaliXwjConfig.ConfTypes.SetCurrRangeIndex) ? conf.DicCurrRange : new Dictionary<int, double>(box.DicChargeCurrRange),
                CurrRangeNum = conf.Has(CaliXwjConfig.ConfTypes.SetCurrRangeCount) ? conf.CurrRangeNum : box.CurrRangeNum,
                VoltSegNum = conf.Has(CaliXwjConfig.ConfTypes.VoltNumber) ? conf.VoltSegNum : box.VoltSegNum,
                CurrSegNum = conf.Has(CaliXwjConfig.ConfTypes.CurNumber) ? conf.CurrSegNum : box.CurrSegNum,
                TempType = conf.Has(CaliXwjConfig.ConfTypes.SetAuxTempType) ? conf.TempType : box.TempRange.TempType,
                LogicStart = conf.Has(CaliXwjConfig.ConfTypes.SetToolXwjType) ? conf.LogicStart : box.LogicStart,
                ToolLogicChlNum = conf.Has(CaliXwjConfig.ConfTypes.SetToolXwjType) ? conf.ToolLogicChlNum : box.ToolLogicChlNum,
                SampleRate = conf.Has(CaliXwjConfig.ConfTypes.SetPosterType) ? conf.SampleRate : box.SampleRate,
                DvSupport = conf.Has(CaliXwjConfig.ConfTypes.SetPosterType) ? conf.DvSupport : box.ByteDVSupport,
            };
            return sent;
        }

        /// <summary>Clears the EEPROM of the box on a background thread.</summary>
        public void StartClearEEThread(CaliXwjBox box)
        {
            StartThread(Common.Resource.Resource.ClearEEPROM, box, () => WithChannels(box, () => Send(box, "clearEE")));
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
            StartThread(Common.Resource.Resource.ReadKB, box, () => WithChannels(box, () =>
            {
                for (int chl = 1; chl <= box.ChlCount; chl++) ReadKB(box, chl);
            }));
        }

        /// <summary>Reads the K/B of one channel on a background thread.</summary>
        public void StartReadKB(CaliChannel chl)
        {
            StartThread(Common.Resource.Resource.ReadKB, chl.Xwj, () => WithChannels(chl.Xwj, () => ReadKB(chl.Xwj, chl.ChlID), chl.ChlID));
        }

        /// <summary>Reads the K/B of the box and saves them to <paramref name="path"/> on a background thread.</summary>
        public void StartExportKB(CaliXwjBox box, string path)
        {
            StartThread(Common.Resource.Resource.ExportKB, box, () =>
            {
                WithChannels(box, () =>
                {
                    for (int chl = 1; chl <= box.ChlCount; chl++) ReadKB(box, chl);
                });
                Serializer.SerializeBinary(box.DicChlKB, path, System.Text.Encoding.UTF8);
            });
        }

        /// <summary>Writes the K/B of channels <paramref name="chls"/> in <see cref="CaliXwjBox.DicChlKB"/> that the box holds (<see cref="KBLayout"/>) on a background thread.</summary>
        public void StartImportKB(CaliXwjBox box, List<int> chls)
        {
            StartThread(Common.Resource.Resource.ImportKB, box, () => WithChannels(box, () =>
            {
                foreach (int chl in chls) WriteKB(box, chl);
            }));
        }

        /// <summary>
        /// The coefficients a box of this kind holds, each with its number of ranges and segments:
        /// a main box its CC1 and CV1 DA and AD per current or voltage range, an auxiliary box the
        /// AD of its voltage (INM); tool and multimeter boxes none.
        /// </summary>
        public static IEnumerable<Tuple<Common.Cail.CailEnum.StepADType, int, int>> KBLayout(CaliXwjBox box)
        {
            var list = new List<Tuple<Common.Cail.CailEnum.StepADType, int, int>>();
            switch (box.XwjType)
            {
                case CaliEnum.XwjTypes.Compatible:
                case CaliEnum.XwjTypes.DA_Module:
                    foreach (var stepAD in new[] { Common.Cail.CailEnum.StepADType.CC1_DA, Common.Cail.CailEnum.StepADType.CC1_AD })
                        list.Add(Tuple.Create(stepAD, Math.Max(1, (int)box.CurrRangeNum), box.CurrSegNum));
                    foreach (var stepAD in new[] { Common.Cail.CailEnum.StepADType.CV1_DA, Common.Cail.CailEnum.StepADType.CV1_AD })
                        list.Add(Tuple.Create(stepAD, Math.Max(1, box.DicVoltRange.Count), box.VoltSegNum));
                    break;
                case CaliEnum.XwjTypes.WHBPH:
                case CaliEnum.XwjTypes.WHBQZ:
                    list.Add(Tuple.Create(Common.Cail.CailEnum.StepADType.INM_AD, Math.Max(1, box.DicVoltRange.Count), box.VoltSegNum));
                    break;
            }
            return list;
        }

        /// <summary>Each coefficient of <see cref="KBLayout"/>: step type with DA/AD, range and segment.</summary>
        private static IEnumerable<Tuple<Common.Cail.CailEnum.StepADType, int, int>> KBKeys(CaliXwjBox box)
        {
            foreach (var layout in KBLayout(box))
                for (int range = 0; range < layout.Item2; range++)
                    for (int seg = 0; seg < layout.Item3; seg++)
                        yield return Tuple.Create(layout.Item1, range, seg);
        }

        /// <summary>Reads every coefficient of a channel that its box holds (<see cref="KBLayout"/>).</summary>
        private void ReadKB(CaliXwjBox box, int chl)
        {
            CaliChlKB kbs = new CaliChlKB();
            foreach (var k in KBKeys(box))
            {
                JObject reply = Send(box, "getKB", new JObject { ["chl"] = chl, ["key"] = CaliFunction.KBKey(k.Item1, k.Item2, k.Item3) });
                string key = Common.Cail.ChlKBValue.Key((byte)Common.Cail.CailEnum.StepType(k.Item1), k.Item2, k.Item3);
                Common.Cail.Calculate.KBValue kb;
                if (!kbs.DicKB.TryGetValue(key, out kb)) kbs.DicKB[key] = kb = new Common.Cail.Calculate.KBValue();
                CaliFunction.TakeReadKB(kb, k.Item1, reply);
            }
            lock (box.DicChlKB)
            {
                box.DicChlKB[chl] = kbs;
            }
            _logInfo?.SendTip(Leaver.Sampl, string.Format(Common.Resource.Resource1.readKbValFinal, box + " CH" + chl));
        }

        /// <summary>Writes the current DA and AD K/B of a channel for each key of <see cref="KBLayout"/> that its store has; they become the saved values.</summary>
        private void WriteKB(CaliXwjBox box, int chl)
        {
            CaliChlKB kbs = box.DicChlKB[chl];
            foreach (var k in KBKeys(box))
            {
                Common.Cail.Calculate.KBValue kb;
                if (kbs.DicKB.TryGetValue(Common.Cail.ChlKBValue.Key((byte)Common.Cail.CailEnum.StepType(k.Item1), k.Item2, k.Item3), out kb))
                    CaliFunction.SendKB(args => Send(box, "setKB", args), kb, chl, k.Item1, k.Item2, k.Item3);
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
            StartThread(Common.Resource.Resource.ZeroPointCali, box, () => WithChannels(box, () =>
            {
                JArray ranges = zeroCaliType == 0 ? new JArray(Enumerable.Range(0, Math.Max(1, (int)box.CurrRangeNum))) : new JArray(0);
                Send(box, "zeroCali", new JObject { ["chl"] = 0, ["ranges"] = ranges });
            }), ok => ok ? box + ": " + Common.Resource.Resource.queryZeroCaliSuccess : string.Format(Common.Resource.Resource1.startZeroCaliFailTip, box));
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
