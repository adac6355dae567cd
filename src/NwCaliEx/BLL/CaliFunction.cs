using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Cail;
using Common.Cail.Calculate;
using Common.Resource;
using Network;
using Newtonsoft.Json.Linq;
using NwCaliEx.Methods;

namespace NwCaliEx.BLL
{
    /// <summary>
    /// Commands to the boxes (old box model), sent through the BTS server of each box. A command
    /// that fails is logged and answers false.
    /// </summary>
    public class CaliFunction
    {
        private readonly List<Client> _listClient;
        private readonly int _timeoutMs;

        /// <param name="timeoutMs">how long a command may wait for its answer; -1 for the client's own limit</param>
        public CaliFunction(List<Client> listClient, int timeoutMs = -1)
        {
            _listClient = listClient;
            _timeoutMs = timeoutMs;
        }

        private JObject Send(CailBox box, string cmd, JObject args = null)
        {
            return Send(box.dev, box.DevID, box.xwjID, cmd, args);
        }

        /// <summary>Sends <paramref name="cmd"/> for box <paramref name="xwjID"/> of middle machine <paramref name="devID"/> of <paramref name="dev"/>'s server.</summary>
        internal JObject Send(Device dev, int devID, int xwjID, string cmd, JObject args = null)
        {
            Client client = CaliMethodsEx.ClientSelect.GetClient(_listClient, dev.SvrIP);
            if (client == null)
            {
                throw new InvalidOperationException("no client for server " + dev.SvrIP);
            }
            JObject req = args ?? new JObject();
            req["cmd"] = cmd;
            req["devId"] = devID;
            req["xwj"] = xwjID;
            return client.Request(req, _timeoutMs);
        }

        private static bool Try(string what, Action action)
        {
            return Run("CaliFunction " + what, action);
        }

        /// <summary>Runs a device command; a failure is logged under <paramref name="what"/> and answers false.</summary>
        internal static bool Run(string what, Action action)
        {
            try
            {
                action();
                return true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(what + " Exception:" + ex.Message);
                return false;
            }
        }

        /// <summary>Occupies (<paramref name="bOccupy"/>) or releases channel <paramref name="chl"/> of the box.</summary>
        public bool QccupyXwjChl(CailBox box, int chl, bool bOccupy)
        {
            return Try("QccupyXwjChl", () => Send(box, "occupy", new JObject { ["chl"] = chl, ["on"] = bOccupy }));
        }

        /// <summary>Occupies or releases every channel of the box.</summary>
        public bool QccupyAllXwjChl(CailBox box, bool bOccupy)
        {
            return QccupyXwjChl(box, 0, bOccupy);
        }

        /// <summary>Puts an occupied channel into calibration.</summary>
        public bool ChlStartCali(CailBox box, int chl)
        {
            return Try("ChlStartCali", () => Send(box, "cali", new JObject { ["chl"] = chl, ["on"] = true }));
        }

        public bool ChlEndCali(CailBox box, int chl)
        {
            return Try("ChlEndCali", () => Send(box, "cali", new JObject { ["chl"] = chl, ["on"] = false }));
        }

        /// <summary>Puts every channel of the box into calibration.</summary>
        public bool ChlStartCali(CailBox box)
        {
            return ChlStartCali(box, 0);
        }

        public bool ChlEndCali(CailBox box)
        {
            return ChlEndCali(box, 0);
        }

        /// <summary>
        /// Asks which channels of the middle machine are occupied, and keeps the answer in
        /// <see cref="Device.OccupiedChl"/> (read by CaliChannel.IsOccupy).
        /// </summary>
        public bool QueryDevOccupied(Device dev)
        {
            return Try("QueryDevOccupied", () =>
            {
                Client client = CaliMethodsEx.ClientSelect.GetClient(_listClient, dev.SvrIP);
                JObject reply = client.Request(new JObject { ["cmd"] = "occupied", ["devId"] = dev.DevID });
                dev.OccupiedChl = new HashSet<string>(reply["chls"].Select(c => (int)c["xwj"] + "_" + (int)c["chl"]));
            });
        }

        /// <summary>Writes the box's language (<see cref="CailBox.Language"/>, "CN" or "EN").</summary>
        public bool SetBoxLanguage(CailBox box)
        {
            return Try("SetBoxLanguage", () => Send(box, "setLang", new JObject { ["lang"] = box.DeviceLanguageIsChinese() }));
        }

        /// <summary>Reads the 8 auxiliary temperature offsets (tenths of °C) into <see cref="CailBox.ArrayTempOffet"/>.</summary>
        public bool GetAuxTempOffset(CailBox box)
        {
            return Try("GetAuxTempOffset", () =>
            {
                JObject reply = Send(box, "getTempOffset");
                box.ArrayTempOffet = reply["values"].Select(v => (short)v).ToArray();
            });
        }

        /// <summary>Writes the 8 auxiliary temperature offsets (tenths of °C).</summary>
        public bool SetAuxTempOffset(CailBox box, short[] arrayTempOffset)
        {
            return Try("SetAuxTempOffset", () =>
            {
                Send(box, "setTempOffset", new JObject { ["values"] = new JArray(arrayTempOffset) });
                box.ArrayTempOffet = (short[])arrayTempOffset.Clone();
            });
        }

        /// <summary>The box's name of a coefficient set: step type with DA/AD, range, segment.</summary>
        internal static string KBKey(CailEnum.StepADType stepAD, int range, int seg)
        {
            return string.Format("{0}_{1}_{2}", stepAD, range, seg);
        }

        /// <summary>
        /// Reads the K/B of one step type, segment and range of a channel into the box's store;
        /// both the saved and the current values take what the box holds.
        /// </summary>
        public bool GetBoxCaliDatKBa(CailBox box, int chl, CailEnum.StepADType stepAD, byte seg, byte range)
        {
            return Try("GetBoxCaliDatKBa", () =>
            {
                JObject reply = Send(box, "getKB", new JObject { ["chl"] = chl, ["key"] = KBKey(stepAD, range, seg) });
                TakeReadKB(box.GetChlKBValue(chl).GetKB((byte)CailEnum.StepType(stepAD), range, seg), stepAD, reply);
            });
        }

        /// <summary>Puts a K/B the box answered into <paramref name="kb"/>, as both its saved and current DA or AD values.</summary>
        internal static void TakeReadKB(KBValue kb, CailEnum.StepADType stepAD, JObject reply)
        {
            if (CailEnum.IsDA(stepAD))
            {
                kb.lDA_K = kb.lDA_K_Save = (int)reply["k"];
                kb.lDA_B = kb.lDA_B_Save = (int)reply["b"];
            }
            else
            {
                kb.lAD_K = kb.lAD_K_Save = (int)reply["k"];
                kb.lAD_B = kb.lAD_B_Save = (int)reply["b"];
            }
        }

        /// <summary>
        /// Writes the current K/B of one step type, segment and range of a channel from the box's
        /// store; on success they become the saved values.
        /// </summary>
        public bool SetBoxCaliDatKBa(CailBox box, int chl, CailEnum.StepADType stepAD, byte seg, byte range)
        {
            return Try("SetBoxCaliDatKBa", () => SendKB(args => Send(box, "setKB", args), box.GetChlKBValue(chl).GetKB((byte)CailEnum.StepType(stepAD), range, seg), chl, stepAD, range, seg));
        }

        /// <summary>Sends the current DA or AD K/B of <paramref name="kb"/> as a setKB request through <paramref name="send"/>; once sent they become the saved values.</summary>
        internal static void SendKB(Func<JObject, JObject> send, KBValue kb, int chl, CailEnum.StepADType stepAD, int range, int seg)
        {
            bool da = CailEnum.IsDA(stepAD);
            send(new JObject { ["chl"] = chl, ["key"] = KBKey(stepAD, range, seg), ["k"] = da ? kb.lDA_K : kb.lAD_K, ["b"] = da ? kb.lDA_B : kb.lAD_B });
            if (da)
            {
                kb.lDA_K_Save = kb.lDA_K;
                kb.lDA_B_Save = kb.lDA_B;
            }
            else
            {
                kb.lAD_K_Save = kb.lAD_K;
                kb.lAD_B_Save = kb.lAD_B;
            }
        }

        /// <summary>Reads the zero points of <paramref name="count"/> ranges from <paramref name="start"/> (0-based) of a channel into the box's store.</summary>
        public bool GetZeroPointCaliInfo(CailBox box, int chl, byte zeroCaliType, byte start, byte count)
        {
            return Try("GetZeroPointCaliInfo", () =>
            {
                JObject reply = Send(box, "getZero", new JObject { ["chl"] = chl, ["start"] = start, ["count"] = count });
                ChlKBValue store = box.GetChlKBValue(chl);
                int range = start;
                foreach (JToken v in reply["values"])
                {
                    lock (store.dicZeroPoint)
                    {
                        store.dicZeroPoint[range++] = new ZeroPointValue { ZeroPointVal_save = (int)v };
                    }
                }
            });
        }

        /// <summary>
        /// Zero-point calibration of every channel of the box: <paramref name="zeroCaliType"/> 0 for
        /// the main channels (every current range), 2 for the auxiliary channels.
        /// <paramref name="strInfo"/> gets the message for the user.
        /// </summary>
        public bool SetStartZeroPointCali(CailBox box, byte zeroCaliType, ref string strInfo)
        {
            List<int> ranges = zeroCaliType == (byte)CailEnum.CaliZeroPointTypes.主通道
                ? Enumerable.Range(0, Math.Max(1, box.CurrRangeNum)).ToList()
                : new List<int> { 0 };
            return ZeroCali(box, 0, ranges, ref strInfo);
        }

        /// <summary>
        /// Zero-point calibration of the channels and ranges in <paramref name="dicChlRangeZeroPoint"/>
        /// (channel → 0-based range → type); ranges of type None are left out.
        /// </summary>
        public bool SetStartRangeZeroPointCali(CailBox box, byte zeroCaliType, Dictionary<int, Dictionary<int, CailEnum.CaliZeroPointType>> dicChlRangeZeroPoint, ref string strInfo)
        {
            foreach (KeyValuePair<int, Dictionary<int, CailEnum.CaliZeroPointType>> chl in dicChlRangeZeroPoint)
            {
                List<int> ranges = chl.Value.Where(r => r.Value != CailEnum.CaliZeroPointType.None).Select(r => r.Key).ToList();
                if (ranges.Count > 0 && !ZeroCali(box, chl.Key, ranges, ref strInfo))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Starts the zero-point calibration of every channel of the box (old firmware):
        /// <paramref name="zeroCaliType"/> 0 for the main channels, 2 for the auxiliary ones. The
        /// result is asked with <see cref="GetBoxCheckOperaResult"/>.
        /// </summary>
        public bool GetStartZeroPointInfo(CailBox box, byte bStart, byte zeroCaliType, out CailMessage cailMessage)
        {
            string strInfo = string.Empty;
            bool ok = SetStartZeroPointCali(box, zeroCaliType, ref strInfo);
            cailMessage = new CailMessage { bOk = ok, strMessage = strInfo };
            return ok;
        }

        /// <summary>Whether the box has finished the zero-point calibration it was last asked for.</summary>
        public bool GetBoxCheckOperaResult(CailBox box)
        {
            bool done = false;
            Try("GetBoxCheckOperaResult", () => done = (bool)Send(box, "zeroDone")["done"]);
            return done;
        }

        private bool ZeroCali(CailBox box, int chl, List<int> ranges, ref string strInfo)
        {
            try
            {
                Send(box, "zeroCali", new JObject { ["chl"] = chl, ["ranges"] = new JArray(ranges) });
                box.IsZeroPointCaliSuccess = true;
                strInfo = Resource.queryZeroCaliSuccess;
                return true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr("CaliFunction ZeroCali Exception:" + ex.Message);
                box.IsZeroPointCaliSuccess = false;
                strInfo = string.Format(Resource1.startZeroCaliFailTip, box) + ": " + ex.Message;
                return false;
            }
        }
    }
}
