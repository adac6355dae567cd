// Stand-in for the bench: the BTS server with its middle machines, boxes and channels, and the
// LAN multimeter. It is a device stand-in, not a rebuild of the real server. Each channel keeps its
// own state and has a fixed gain and offset error, so what the meter reads is what the channel
// really puts out, and K/B values written by the program really correct it.
// Wire format: one JSON object a line over TCP ({"cmd": ..., ...} -> {"ok": ..., ...});
// the meter answers SCPI-style text queries on its own port.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Bench
{
    public class BenchChannel
    {
        public int Id;
        public string Owner;
        public bool Calibrating;
        public double Gain;
        public double Offset;
        public Dictionary<string, int[]> KB = new Dictionary<string, int[]>();
        public Dictionary<int, int> ZeroPoint = new Dictionary<int, int>();
        public double Output;
        public bool OutputOn;
        /// <summary>The channel reports a hardware fault and puts nothing out.</summary>
        public bool Faulty;
        /// <summary>
        /// The cell on the channel: 3.6 V behind 0.1 Ω of wires. The output is a current (CC key)
        /// or a voltage with a current limit (CV key).
        /// </summary>
        public bool VoltageMode;
        public double Limit;
    }

    public class BenchBox
    {
        public int XwjID;
        public string BoxType;
        public string Guid;
        public string Lang;
        public long SoftVer;
        public string TempType;
        public JArray CurrRanges;
        public double VoltRange;
        public bool SupportZeroPointCali;
        public bool SupportNewZeroPointCali;
        public short[] TempOffset = new short[8];
        public byte[] MeterConfig = new byte[4];
        public bool ZeroDone;
        // New box model: the box's kind, tool layout and shunts (by channel, 0 for all, then range;
        // ohm), segments, and what the serial-number dialog wrote.
        public string XwjType;
        public string ToolType;
        public JObject Shunts = new JObject();
        public int VoltSeg = 1;
        public int CurrSeg = 1;
        public JObject Config = new JObject();
        public JObject Serial;
        public Dictionary<string, JObject> Settings = new Dictionary<string, JObject>();
        public List<BenchChannel> Channels = new List<BenchChannel>();
    }

    public class BenchMiddle
    {
        public string IP;
        public int DevID;
        public string Guid;
        public string Ver;
        public List<BenchBox> Boxes = new List<BenchBox>();
    }

    public class BenchServer
    {
        private readonly List<BenchMiddle> _middles = new List<BenchMiddle>();
        private readonly object _lock = new object();
        private TcpListener _server;
        private TcpListener _meter;
        /// <summary>The connections taken: Stop shuts them down, so that no serving thread outlives the bench.</summary>
        private readonly List<TcpClient> _accepted = new List<TcpClient>();
        private BenchChannel _meterChannel;
        /// <summary>The shunt wired between a current channel and the meter (Ω), and whether the meter is set to voltage.</summary>
        private readonly double _meterShunt;
        private bool _meterVolt = true;
        private readonly uint _svrVer;

        public int Port { get; private set; }
        public int MeterPort { get; private set; }

        public BenchServer(string layoutPath)
        {
            JObject layout = JObject.Parse(File.ReadAllText(layoutPath));
            _svrVer = (uint)layout["svrVer"];
            _meterShunt = (double?)layout["meterShunt"] ?? 0.1;
            foreach (JObject m in layout["middleMachines"])
            {
                BenchMiddle middle = new BenchMiddle { IP = (string)m["ip"], DevID = (int)m["devId"], Guid = (string)m["guid"], Ver = (string)m["ver"] };
                foreach (JObject b in m["boxes"])
                {
                    BenchBox box = new BenchBox
                    {
                        XwjID = (int)b["xwjID"],
                        BoxType = (string)b["boxType"],
                        Guid = (string)b["guid"],
                        Lang = (string)b["lang"] ?? "EN",
                        SoftVer = (long?)b["softVer"] ?? 0,
                        TempType = (string)b["tempType"],
                        CurrRanges = (JArray)b["currRanges"] ?? new JArray(),
                        VoltRange = (double?)b["voltRange"] ?? 0,
                        SupportZeroPointCali = (bool?)b["supportZeroPointCali"] ?? false,
                        SupportNewZeroPointCali = (bool?)b["supportNewZeroPointCali"] ?? false,
                        XwjType = (string)b["xwjType"],
                        ToolType = (string)b["toolType"],
                        Shunts = (JObject)b["shunts"] ?? new JObject(),
                        VoltSeg = (int?)b["voltSeg"] ?? 1,
                        CurrSeg = (int?)b["currSeg"] ?? 1,
                        MeterConfig = ((JArray)b["meter"] ?? new JArray(0, 0, 0, 0)).Select(t => (byte)t).ToArray(),
                    };
                    int n = (int)b["channels"];
                    for (int c = 1; c <= n; c++)
                    {
                        // A fixed error per channel: gain within +-0.4 %, offset within +-3 mV.
                        int seed = middle.DevID * 97 + box.XwjID * 31 + c * 11;
                        box.Channels.Add(new BenchChannel { Id = c, Gain = 1 + ((seed % 9) - 4) * 0.001, Offset = ((seed % 7) - 3) * 0.001 });
                    }
                    foreach (int c in (b["occupied"] as JArray ?? new JArray()).Select(t => (int)t))
                    {
                        box.Channels[c - 1].Owner = "another client";
                    }
                    foreach (int c in (b["faulty"] as JArray ?? new JArray()).Select(t => (int)t))
                    {
                        box.Channels[c - 1].Faulty = true;
                    }

                    middle.Boxes.Add(box);
                }
                _middles.Add(middle);
            }
        }

        public void Start(int port, int meterPort)
        {
            _server = new TcpListener(IPAddress.Loopback, port);
            _server.Start();
            Port = ((IPEndPoint)_server.LocalEndpoint).Port;
            _meter = new TcpListener(IPAddress.Loopback, meterPort);
            _meter.Start();
            MeterPort = ((IPEndPoint)_meter.LocalEndpoint).Port;
            new Thread(() => Accept(_server, ServeBts)) { IsBackground = true }.Start();
            new Thread(() => Accept(_meter, ServeMeter)) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _server?.Stop();
            _meter?.Stop();
            lock (_accepted)
            {
                foreach (TcpClient c in _accepted)
                {
                    try
                    {
                        c.Client?.Shutdown(SocketShutdown.Both);
                    }
                    catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException)
                    {
                        // Closed already.
                    }
                }
                _accepted.Clear();
            }
        }

        private void Accept(TcpListener listener, Action<TcpClient> serve)
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    lock (_accepted) _accepted.Add(client);
                    new Thread(() => serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // Stopped.
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void ServeBts(TcpClient client)
        {
            string owner = client.Client.RemoteEndPoint.ToString();
            using (client)
            using (StreamReader reader = new StreamReader(client.GetStream(), new UTF8Encoding(false)))
            using (StreamWriter writer = new StreamWriter(client.GetStream(), new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" })
            {
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        JObject reply;
                        try
                        {
                            lock (_lock)
                            {
                                reply = Handle(JObject.Parse(line), owner);
                            }
                        }
                        catch (Exception ex)
                        {
                            reply = Fail(ex.Message);
                        }
                        writer.WriteLine(reply.ToString(Newtonsoft.Json.Formatting.None));
                    }
                }
                catch (IOException)
                {
                    // Connection closed.
                }
            }
        }

        private static JObject Ok(JObject data = null)
        {
            JObject reply = data ?? new JObject();
            reply["ok"] = true;
            return reply;
        }

        private static JObject Fail(string err)
        {
            return new JObject { ["ok"] = false, ["err"] = err };
        }

        private BenchMiddle Middle(JObject req)
        {
            BenchMiddle m = _middles.FirstOrDefault(x => x.DevID == (int)req["devId"]);
            if (m == null) throw new InvalidOperationException("no middle machine " + req["devId"]);
            return m;
        }

        private BenchBox Box(JObject req)
        {
            BenchBox b = Middle(req).Boxes.FirstOrDefault(x => x.XwjID == (int)req["xwj"]);
            if (b == null) throw new InvalidOperationException("no box " + req["xwj"]);
            return b;
        }

        private BenchChannel Channel(JObject req)
        {
            int chl = (int)req["chl"];
            BenchBox b = Box(req);
            if (chl < 1 || chl > b.Channels.Count) throw new InvalidOperationException("no channel " + chl);
            return b.Channels[chl - 1];
        }

        /// <summary>The channels a command is for: "chl" 0 means every channel of the box.</summary>
        private IEnumerable<BenchChannel> Channels(JObject req)
        {
            return (int?)req["chl"] > 0 ? new[] { Channel(req) } : Box(req).Channels.AsEnumerable();
        }

        /// <summary>A channel occupied by another client takes no command but release.</summary>
        private static string CheckFree(BenchChannel c, string owner)
        {
            return c.Owner != null && c.Owner != owner ? "channel " + c.Id + " is occupied by another client" : null;
        }

        /// <summary>A channel command that changes the device needs the channel in calibration.</summary>
        private static string CheckWritable(BenchChannel c, string owner)
        {
            if (!c.Calibrating) return "channel " + c.Id + " is not in calibration";
            return CheckFree(c, owner);
        }

        /// <summary>
        /// Of a new-model box only the K/B keys of its own kind exist ("CC1_DA_range_seg", ...):
        /// CC1 for each current range and current segment, CV1 for the voltage range and voltage
        /// segments, and the auxiliary voltage (INM, AD only) of an auxiliary box.
        /// </summary>
        private static string CheckKey(BenchBox box, string key)
        {
            if (box.XwjType == null) return null;
            string[] p = key.Split('_');
            int range, seg;
            bool ok = p.Length == 4 && int.TryParse(p[2], out range) && int.TryParse(p[3], out seg) && range >= 0 && seg >= 0
                && (box.XwjType == "Compatible" && p[0] == "CC1" && range < box.CurrRanges.Count && seg < box.CurrSeg
                    || box.XwjType == "Compatible" && p[0] == "CV1" && range < 1 && seg < box.VoltSeg
                    || box.XwjType.StartsWith("WHB") && p[0] == "INM" && p[1] == "AD" && range < 1 && seg < box.VoltSeg);
            return ok ? null : "box " + box.XwjID + " has no K/B " + key;
        }

        /// <summary>A new configuration of a new-model box: its ID, ranges, segments and kinds change as sent.</summary>
        private static void ApplyConfig(BenchMiddle middle, BenchBox box, JObject conf)
        {
            int id = (int)conf["BoxID"];
            if (id != box.XwjID && middle.Boxes.Any(b => b.XwjID == id)) throw new InvalidOperationException("box ID " + id + " is taken");
            box.XwjID = id;
            JObject volt = (JObject)conf["DicVoltRange"];
            if (volt != null && volt.Count > 0) box.VoltRange = (double)volt.Properties().First().Value;
            JObject curr = (JObject)conf["DicCurrRange"];
            if (curr != null && curr.Count > 0) box.CurrRanges = new JArray(curr.Properties().Select(r => (double)r.Value));
            box.VoltSeg = (int)conf["VoltSegNum"];
            box.CurrSeg = (int)conf["CurrSegNum"];
            box.TempType = (int)conf["TempType"] == 1 ? "Chl5" : "PT100";
            box.Config = conf;
        }

        private JObject Handle(JObject req, string owner)
        {
            switch ((string)req["cmd"])
            {
                case "devs":
                    return Ok(new JObject
                    {
                        ["svrVer"] = _svrVer,
                        ["devs"] = new JArray(_middles.Select(m => new JObject { ["ip"] = m.IP, ["devId"] = m.DevID, ["guid"] = m.Guid, ["ver"] = m.Ver }))
                    });
                case "boxes":
                    return Ok(new JObject
                    {
                        ["boxes"] = new JArray(Middle(req).Boxes.Select(b => new JObject
                        {
                            ["xwj"] = b.XwjID, ["boxType"] = b.BoxType, ["chlCount"] = b.Channels.Count, ["guid"] = b.Guid,
                            ["lang"] = b.Lang, ["softVer"] = b.SoftVer, ["tempType"] = b.TempType, ["currRanges"] = b.CurrRanges,
                            ["voltRange"] = b.VoltRange, ["supportZeroPointCali"] = b.SupportZeroPointCali,
                            ["supportNewZeroPointCali"] = b.SupportNewZeroPointCali,
                            ["xwjType"] = b.XwjType, ["toolType"] = b.ToolType, ["shunts"] = b.Shunts, ["voltSeg"] = b.VoltSeg,
                            ["currSeg"] = b.CurrSeg, ["meter"] = new JArray(b.MeterConfig.Select(x => (int)x)), ["config"] = b.Config, ["serial"] = b.Serial,
                        }))
                    });
                case "occupied":
                    return Ok(new JObject
                    {
                        ["chls"] = new JArray(Middle(req).Boxes.SelectMany(b => b.Channels.Where(c => c.Owner != null)
                            .Select(c => new JObject { ["xwj"] = b.XwjID, ["chl"] = c.Id })))
                    });
                case "occupy":
                    {
                        bool on = (bool)req["on"];
                        List<BenchChannel> chls = Channels(req).ToList();
                        if (on && chls.Any(c => c.Owner != null && c.Owner != owner))
                        {
                            return Fail("channel occupied by another client");
                        }
                        foreach (BenchChannel c in chls)
                        {
                            c.Owner = on ? owner : null;
                            if (!on) { c.Calibrating = false; c.OutputOn = false; }
                        }
                        return Ok();
                    }
                case "cali":
                    {
                        bool on = (bool)req["on"];
                        List<BenchChannel> chls = Channels(req).ToList();
                        string err = chls.Select(c => CheckFree(c, owner)).FirstOrDefault(e => e != null);
                        if (err != null) return Fail(err);
                        foreach (BenchChannel c in chls)
                        {
                            c.Calibrating = on;
                            if (!on) c.OutputOn = false;
                        }
                        return Ok();
                    }
                case "getKB":
                    {
                        BenchChannel c = Channel(req);
                        string err = CheckFree(c, owner) ?? CheckKey(Box(req), (string)req["key"]);
                        if (err != null) return Fail(err);
                        int[] kb;
                        if (!c.KB.TryGetValue((string)req["key"], out kb)) kb = new[] { 1000000, 0 };
                        return Ok(new JObject { ["k"] = kb[0], ["b"] = kb[1] });
                    }
                case "setKB":
                    {
                        BenchChannel c = Channel(req);
                        string err = CheckWritable(c, owner) ?? CheckKey(Box(req), (string)req["key"]);
                        if (err != null) return Fail(err);
                        c.KB[(string)req["key"]] = new[] { (int)req["k"], (int)req["b"] };
                        return Ok();
                    }
                case "setLang":
                    {
                        BenchBox box = Box(req);
                        if (box.Channels.Any(c => CheckWritable(c, owner) != null)) return Fail("box channels are not occupied and in calibration");
                        box.Lang = (string)req["lang"];
                        return Ok();
                    }
                case "setMeterConfig":
                    Box(req).MeterConfig = req["values"].Select(t => (byte)t).ToArray();
                    return Ok();
                case "setSerial":
                    Box(req).Serial = (JObject)req["serial"];
                    return Ok();
                case "setImpedance":
                case "setConfig":
                case "setTempTable":
                case "clearEE":
                    {
                        // Box settings: kept as sent, for channels in calibration.
                        BenchBox box = Box(req);
                        string err = box.Channels.Select(c => CheckWritable(c, owner)).FirstOrDefault(e => e != null);
                        if (err != null) return Fail(err);
                        string cmd = (string)req["cmd"];
                        if (cmd == "clearEE")
                        {
                            foreach (BenchChannel c in box.Channels) { c.KB.Clear(); c.ZeroPoint.Clear(); }
                        }
                        else if (cmd == "setImpedance")
                        {
                            foreach (JProperty chl in ((JObject)req["values"]).Properties())
                            {
                                JObject ranges = (JObject)box.Shunts[chl.Name] ?? new JObject();
                                foreach (JProperty r in ((JObject)chl.Value).Properties()) ranges[r.Name] = r.Value;
                                box.Shunts[chl.Name] = ranges;
                            }
                        }
                        else if (cmd == "setConfig" && box.XwjType != null)
                        {
                            ApplyConfig(Middle(req), box, (JObject)req["config"]);
                        }
                        box.Settings[cmd] = req;
                        return Ok();
                    }
                case "getTempOffset":
                    return Ok(new JObject { ["values"] = new JArray(Box(req).TempOffset) });
                case "setTempOffset":
                    {
                        short[] values = req["values"].Select(t => (short)t).ToArray();
                        if (values.Length != 8) return Fail("8 offsets expected");
                        if (values.Any(v => v < -50 || v > 50)) return Fail("offset out of -5..5 degrees");
                        Box(req).TempOffset = values;
                        return Ok();
                    }
                case "zeroCali":
                    {
                        // Zero-point calibration: each channel measures its own zero and keeps the
                        // correction (in microunits) for each asked range.
                        List<BenchChannel> chls = Channels(req).ToList();
                        string err = chls.Select(c => CheckWritable(c, owner)).FirstOrDefault(e => e != null);
                        if (err != null) return Fail(err);
                        List<int> ranges = req["ranges"].Select(t => (int)t).ToList();
                        foreach (BenchChannel c in chls)
                        {
                            foreach (int r in ranges) c.ZeroPoint[r] = (int)Math.Round(-c.Offset * 1e6);
                        }
                        Box(req).ZeroDone = true;
                        return Ok(new JObject { ["count"] = chls.Count * ranges.Count });
                    }
                case "zeroDone":
                    {
                        BenchBox box = Box(req);
                        bool done = box.ZeroDone;
                        box.ZeroDone = false;
                        return Ok(new JObject { ["done"] = done });
                    }
                case "getZero":
                    {
                        BenchChannel c = Channel(req);
                        string err = CheckFree(c, owner);
                        if (err != null) return Fail(err);
                        int start = (int)req["start"], count = (int)req["count"];
                        return Ok(new JObject
                        {
                            ["values"] = new JArray(Enumerable.Range(start, count).Select(r => { int v; return c.ZeroPoint.TryGetValue(r, out v) ? v : 0; }))
                        });
                    }
                case "output":
                    {
                        // Puts out the set value through the channel's DA coefficients of that key:
                        // out = gain * (set * K / 1e6 + B / 1e6) + offset.
                        BenchChannel c = Channel(req);
                        string err = CheckWritable(c, owner) ?? (c.Faulty ? "channel " + c.Id + " reports a hardware fault" : null);
                        if (err != null) return Fail(err);
                        int[] kb;
                        if (!c.KB.TryGetValue((string)req["key"], out kb)) kb = new[] { 1000000, 0 };
                        double set = (double)req["value"];
                        c.Output = c.Gain * (set * kb[0] / 1e6 + kb[1] / 1e6) + c.Offset;
                        c.OutputOn = true;
                        c.VoltageMode = ((string)req["key"]).StartsWith("CV");
                        c.Limit = (double?)req["limit"] ?? double.MaxValue;
                        _meterChannel = c;
                        return Ok();
                    }
                case "sample":
                    {
                        // What the channel itself measures on its cell.
                        BenchChannel c = Channel(req);
                        double current = 0;
                        if (c.OutputOn)
                        {
                            current = c.VoltageMode ? Math.Max(-c.Limit, Math.Min(c.Limit, (c.Output - 3.6) / 0.1)) : c.Output;
                        }
                        double voltage = 3.6 + current * 0.1;
                        return Ok(new JObject { ["current"] = current, ["voltage"] = voltage });
                    }
                case "stop":
                    foreach (BenchChannel c in Channels(req)) c.OutputOn = false;
                    return Ok();
                default:
                    return Fail("unknown command " + req["cmd"]);
            }
        }

        private void ServeMeter(TcpClient client)
        {
            using (client)
            using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII))
            using (StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\n" })
            {
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string q = line.Trim().ToUpperInvariant();
                        if (q == "*IDN?")
                        {
                            writer.WriteLine("BENCH,LAN METER,0,1.0");
                        }
                        else if (q == "READ?" || q.StartsWith("MEAS"))
                        {
                            // MEAS queries read like READ? and, unlike SCPI MEASure, do not set
                            // the function. After CONF:VOLT, a MEAS:CURR? on a current channel
                            // still gives the shunt voltage.
                            double value;
                            lock (_lock)
                            {
                                value = _meterChannel != null && _meterChannel.OutputOn ? _meterChannel.Output : 0;
                                // Set to voltage on a channel that puts out current, the meter reads the voltage across the shunt.
                                if (_meterVolt && _meterChannel != null && !_meterChannel.VoltageMode) value *= _meterShunt;
                            }
                            writer.WriteLine(value.ToString("E9", System.Globalization.CultureInfo.InvariantCulture));
                        }
                        else if (q.StartsWith("CONF"))
                        {
                            // Only CONF changes this flag: *RST leaves it as it was, whereas an
                            // IEEE 488.2 *RST returns an instrument to its reset setup.
                            _meterVolt = q.StartsWith("CONF:VOLT");
                        }
                        // Other settings (*RST, INIT) take no answer.
                    }
                }
                catch (IOException)
                {
                }
            }
        }
    }

    public static class Program
    {
        /// <summary>bench [layout.json] [port] [meterPort]: serves until stdin closes or the process is ended.</summary>
        public static void Main(string[] args)
        {
            string layout = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bench.json");
            int port = args.Length > 1 ? int.Parse(args[1]) : 5020;
            int meterPort = args.Length > 2 ? int.Parse(args[2]) : 5025;
            BenchServer bench = new BenchServer(layout);
            bench.Start(port, meterPort);
            Console.WriteLine("bench: BTS server on 127.0.0.1:{0}, multimeter on 127.0.0.1:{1}", bench.Port, bench.MeterPort);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
