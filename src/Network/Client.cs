using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Common;
using Common.Cail;
using Common.DevType;
using Newtonsoft.Json.Linq;

namespace Network
{
    /// <summary>
    /// Connection to one BTS server: lists its middle machines, their boxes and channels, and
    /// carries the device commands. One JSON object a line each way.
    /// </summary>
    public class Client
    {
        public const int DefaultPort = 5020;
        private const int TimeoutMs = 5000;

        private readonly object _lock = new object();
        private TcpClient _tcp;
        private StreamReader _reader;
        private StreamWriter _writer;

        public string SvrIP { get; private set; }
        public int Port { get; private set; }
        /// <summary>The server's software version, known once its middle machines were listed.</summary>
        public uint SvrVersion { get; private set; }

        public Client(string svrIP, int port = DefaultPort)
        {
            SvrIP = svrIP;
            Port = port;
        }

        /// <summary>
        /// Sends one command and returns the answer; throws when the server cannot be reached or
        /// answers with an error. <paramref name="timeoutMs"/> bounds the wait for the answer (-1:
        /// the client's own limit).
        /// </summary>
        public JObject Request(JObject req, int timeoutMs = -1)
        {
            lock (_lock)
            {
                for (int attempt = 0; ; attempt++)
                {
                    try
                    {
                        if (_tcp == null)
                        {
                            _tcp = new TcpClient { ReceiveTimeout = TimeoutMs, SendTimeout = TimeoutMs };
                            _tcp.Connect(SvrIP, Port);
                            _reader = new StreamReader(_tcp.GetStream(), new UTF8Encoding(false));
                            _writer = new StreamWriter(_tcp.GetStream(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                        }
                        _tcp.ReceiveTimeout = timeoutMs > 0 ? timeoutMs : TimeoutMs;
                        _writer.WriteLine(req.ToString(Newtonsoft.Json.Formatting.None));
                        string line = _reader.ReadLine();
                        if (line == null) throw new IOException("connection closed");
                        JObject reply = JObject.Parse(line);
                        if (!(bool)reply["ok"])
                        {
                            throw new InvalidOperationException((string)reply["err"]);
                        }
                        return reply;
                    }
                    catch (Exception ex) when (ex is IOException || ex is SocketException)
                    {
                        Close();
                        if (attempt > 0) throw;
                    }
                }
            }
        }

        public void Close()
        {
            _tcp?.Close();
            _tcp = null;
        }

        /// <summary>The middle machines of the server; null when it cannot be reached.</summary>
        public List<Device> LookForAllDev(type devType)
        {
            try
            {
                JObject reply = Request(new JObject { ["cmd"] = "devs" });
                SvrVersion = (uint?)reply["svrVer"] ?? 0;
                return reply["devs"].Select(d => new Device
                {
                    IP = (string)d["ip"],
                    SvrIP = SvrIP,
                    DevType = devType,
                    DevID = (int)d["devId"],
                    ZwjGuid = (string)d["guid"],
                    ZwjVer = (string)d["ver"],
                }).ToList();
            }
            catch (Exception ex)
            {
                LogNC.LogErr("Client LookForAllDev " + SvrIP + " Exception:" + ex.Message);
                return null;
            }
        }

        private Device FindDev(type devType, int devID)
        {
            List<Device> devs = LookForAllDev(devType) ?? new List<Device>();
            return devs.FirstOrDefault(d => d.DevID == devID) ?? new Device { SvrIP = SvrIP, DevType = devType, DevID = devID };
        }

        /// <summary>The boxes of a middle machine.</summary>
        public List<CailBox> LookForBox(type devType, int devID)
        {
            Device dev = FindDev(devType, devID);
            JObject reply = Request(new JObject { ["cmd"] = "boxes", ["devId"] = devID });
            List<CailBox> list = new List<CailBox>();
            foreach (JObject b in reply["boxes"])
            {
                CailBox box = new CailBox(devType, devID, (int)b["xwj"], dev);
                CailEnum.BoxType boxType;
                box.boxType = Enum.TryParse((string)b["boxType"], out boxType) ? boxType : CailEnum.BoxType.Unknow;
                box.LogicChannelNum = (int)b["chlCount"];
                box.UniqueGUID = HexToBytes((string)b["guid"]);
                // The serial number, normal flag and abnormal text that the serial-number dialog kept for the box.
                string saved = Path.Combine("GuidToSerial", (string)b["guid"] + ".json");
                if (File.Exists(saved))
                {
                    Common.NewCali.SerialSave save = Newtonsoft.Json.JsonConvert.DeserializeObject<Common.NewCali.SerialSave>(File.ReadAllText(saved));
                    box.SerialNumber = save.SerialNumber;
                    box.NormalFlag = save.Normalflag;
                    box.AbnormalString = save.AbnormalString;
                }
                box.Language = (string)b["lang"];
                box.SoftVer = (uint)(long)b["softVer"];
                CailEnum.AuxTempType tempType;
                if (Enum.TryParse((string)b["tempType"], out tempType)) box.TempType = tempType;
                int i = 0;
                foreach (JToken r in (JArray)b["currRanges"])
                {
                    box.CCRangeHigh[i] = (double)r;
                    box.DCRangeHigh[i] = (double)r;
                    i++;
                }
                box.CurrRangeNum = i;
                box.VoltRange = (double)b["voltRange"];
                box.SupportZeroPointCali = (bool)b["supportZeroPointCali"];
                box.SupportNewZeroPointCali = (bool)b["supportNewZeroPointCali"];
                list.Add(box);
            }
            return list;
        }

        /// <summary>
        /// The boxes of a middle machine in the new box model: each with its kind, ranges,
        /// segments, tool layout and shunts, multimeter settings and functions. A box that gives
        /// no kind is a tool box when it is one, else a compatible (main) box.
        /// </summary>
        public List<Common.NewCali.CaliXwjBox> LookForXwjBox(type devType, int devID)
        {
            Device dev = FindDev(devType, devID);
            JObject reply = Request(new JObject { ["cmd"] = "boxes", ["devId"] = devID });
            List<Common.NewCali.CaliXwjBox> list = new List<Common.NewCali.CaliXwjBox>();
            foreach (JObject b in reply["boxes"])
            {
                Common.NewCali.CaliXwjBox box = new Common.NewCali.CaliXwjBox
                {
                    Dev = dev,
                    XwjID = (int)b["xwj"],
                    UniqueGUID = HexToBytes((string)b["guid"]),
                    ChlCount = (int)b["chlCount"],
                    VoltSegNum = (int)b["voltSeg"],
                    CurrSegNum = (int)b["currSeg"],
                };
                Common.NewCali.CaliEnum.XwjTypes xwjType;
                box.XwjType = Enum.TryParse((string)b["xwjType"], out xwjType) ? xwjType
                    : (string)b["boxType"] == "Tool" ? Common.NewCali.CaliEnum.XwjTypes.Tool : Common.NewCali.CaliEnum.XwjTypes.Compatible;
                Common.NewCali.CaliEnum.ToolOrRangTypes toolType;
                if (Enum.TryParse((string)b["toolType"], out toolType)) box.ToolOrRangType = toolType;
                box.ToolLogicChlNum = box.ToolDesignChlNum = (ushort)box.ChlCount;
                int i = 0;
                foreach (JToken r in (JArray)b["currRanges"])
                {
                    box.DicChargeCurrRange[i] = box.DicDisChargeCurrRange[i] = (double)r;
                    i++;
                }
                box.CurrRangeNum = (byte)i;
                if ((double)b["voltRange"] > 0) box.DicVoltRange[0] = (double)b["voltRange"];
                foreach (JProperty chl in ((JObject)b["shunts"]).Properties())
                {
                    box.DicChlSplitFlowList[int.Parse(chl.Name)] = ((JObject)chl.Value).Properties().ToDictionary(r => int.Parse(r.Name), r => (double)r.Value);
                }
                Dictionary<int, double> shunts;
                if (box.DicChlSplitFlowList.TryGetValue(0, out shunts) && shunts.ContainsKey(0)) box.SplitFlow = shunts[0];
                byte[] meter = b["meter"].Select(t => (byte)t).ToArray();
                box.XwjMultimeter = new Common.NewCali.MultimeterInfo { MeterVoltRange = meter[0], MeterVoltPrecision = meter[1], MeterCurrRange = meter[2], MeterCurrPrecision = meter[3] };
                box.TempRange.TempType = (string)b["tempType"] == "Chl5" ? Common.NewCali.CaliEnum.TempComponentTypes.Type_Thermocouple : Common.NewCali.CaliEnum.TempComponentTypes.Type_Thermistor;
                box.SpecialFun.IsSupportZeroPointCali = (bool)b["supportZeroPointCali"];
                JObject serial = b["serial"] as JObject;
                if (serial != null)
                {
                    box.SerialNumber = (string)serial["SerialNumber"];
                    box.NormalFlag = (bool)serial["NormalFlag"];
                    box.AbnormalString = (string)serial["AbnormalString"];
                }
                list.Add(box);
            }
            return list;
        }

        /// <summary>The channel of <paramref name="box"/> with 0-based index <paramref name="index"/>.</summary>
        public CaliChannel GetCailChannel(CailBox box, int index)
        {
            return new CaliChannel(box, index + 1);
        }

        /// <summary>Every channel of every box of a middle machine.</summary>
        public Channel[] LookForChls(type devType, int devID)
        {
            return LookForBox(devType, devID)
                .SelectMany(b => Enumerable.Range(0, b.LogicChannelNum).Select(i => GetCailChannel(b, i)))
                .Select(c => new Channel { RealChlID = c.RealChlIndex, DevUid = c.DevUid, Locked = c.IsOccupy })
                .ToArray();
        }

        private static byte[] HexToBytes(string hex)
        {
            if (string.IsNullOrEmpty(hex)) return null;
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return bytes;
        }
    }
}
