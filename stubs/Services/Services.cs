// Stand-in for the web services the program calls: the ERP and the gateway (logins, work-order
// binding, box languages), the asset service, the calibration-task service, the BI service and
// the certificate upload. One small HTTP server on loopback, not a rebuild of those services.
// A login hands out a token that the guarded calls must carry (401 without it); what the program
// sends is kept (GET /records lists it), and the asset lookups answer from services.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Services
{
    public class ServiceServer
    {
        /// <summary>
        /// Calls that need no login token: the logins, the asset service (its lookups carry a token
        /// of their own, EncryToken), the BI record and the list of records.
        /// </summary>
        private static readonly string[] Open = { "Login", "GetAssetsDetail", "GetAssetsInfo", "GetAssetsUserForLimis", "UpdateAssetsUsageRecord", "SaveSwitchLanguageRecord", "records" };

        private readonly JObject _data;
        private readonly string _dir;
        private readonly HashSet<string> _tokens = new HashSet<string>();
        private readonly HashSet<long> _taskIds = new HashSet<long>();
        private readonly object _lock = new object();
        private HttpListener _listener;
        private long _nextTaskId;

        /// <summary>Everything the program sent: {path, body, time}, oldest first (GET /records).</summary>
        private readonly List<JObject> _records = new List<JObject>();

        public ServiceServer(string dataPath)
        {
            _data = JObject.Parse(File.ReadAllText(dataPath));
            _dir = Path.GetDirectoryName(Path.GetFullPath(dataPath));
            _nextTaskId = (long)_data["firstTaskId"];
        }

        /// <summary>Listens on 127.0.0.1:<paramref name="port"/>.</summary>
        public void Start(int port)
        {
            _listener = new HttpListener();
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            _listener.BeginGetContext(Accept, null);
        }

        private void Accept(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try
            {
                ctx = _listener.EndGetContext(ar);
            }
            catch (Exception)
            {
                return; // closed
            }
            _listener.BeginGetContext(Accept, null);
            Serve(ctx);
        }

        private void Serve(HttpListenerContext ctx)
        {
            int status = 200;
            byte[] answer;
            try
            {
                HttpListenerRequest req = ctx.Request;
                string path = req.Url.AbsolutePath;
                string name = path.TrimEnd('/').Split('/').Last();
                byte[] raw;
                using (MemoryStream ms = new MemoryStream())
                {
                    req.InputStream.CopyTo(ms);
                    raw = ms.ToArray();
                }
                if (path.StartsWith("/files/"))
                {
                    answer = File.ReadAllBytes(Path.Combine(_dir, "files", Path.GetFileName(path)));
                }
                else
                {
                    string token = req.Headers["X-Token"] ?? "";
                    JToken reply;
                    lock (_lock)
                    {
                        if (!Open.Contains(name) && !_tokens.Contains(token))
                        {
                            status = 401;
                            reply = new JObject { ["code"] = 401, ["message"] = "not logged in", ["success"] = false };
                        }
                        else
                        {
                            reply = Answer(name, req, raw, ref status);
                        }
                    }
                    answer = Encoding.UTF8.GetBytes(reply.ToString(Formatting.None));
                    ctx.Response.ContentType = "application/json";
                }
            }
            catch (Exception ex)
            {
                status = 500;
                answer = Encoding.UTF8.GetBytes(new JObject { ["code"] = 500, ["message"] = ex.Message }.ToString());
            }
            ctx.Response.StatusCode = status;
            ctx.Response.KeepAlive = false;
            ctx.Response.ContentLength64 = answer.Length;
            ctx.Response.OutputStream.Write(answer, 0, answer.Length);
            ctx.Response.Close();
        }

        private void Keep(string path, JToken body)
        {
            _records.Add(new JObject { ["path"] = path, ["body"] = body, ["time"] = DateTime.Now });
        }

        private JObject Asset(string key, string value)
        {
            return _data["assets"].Cast<JObject>().FirstOrDefault(a => string.Equals((string)a[key], value, StringComparison.OrdinalIgnoreCase));
        }

        private JToken Answer(string name, HttpListenerRequest req, byte[] raw, ref int status)
        {
            string text = Encoding.UTF8.GetString(raw);
            string host = "http://" + req.Url.Authority;
            switch (name)
            {
                case "records":
                    return new JArray(_records);
                case "Login":
                    {
                        JObject body = JObject.Parse(text);
                        bool known = _data["accounts"].Any(a => (string)a["account"] == (string)body["account"] && (string)a["password"] == (string)body["password"]);
                        if (!known) return new JObject { ["code"] = 403, ["message"] = "wrong account or password" };
                        string token = Guid.NewGuid().ToString("N");
                        _tokens.Add(token);
                        return new JObject { ["code"] = 200, ["message"] = "logged in", ["token"] = token, ["data"] = new JObject { ["token"] = token } };
                    }
                case "GetAssetsDetail":
                    {
                        if (string.IsNullOrEmpty(req.Headers["EncryToken"]))
                        {
                            status = 401;
                            return new JObject { ["Success"] = false, ["ErrorCode"] = "401", ["ErrorMessage"] = "no EncryToken" };
                        }
                        // type 1: the asset id of a scanned code; 2: the asset number.
                        JObject asset = Asset(req.QueryString["type"] == "2" ? "AssetsNo" : "AssetId", req.QueryString["value"]);
                        if (asset == null) return new JObject { ["Success"] = false, ["ErrorCode"] = "404", ["ErrorMessage"] = "unknown asset " + req.QueryString["value"] };
                        JObject detail = (JObject)asset.DeepClone();
                        detail["CalibrationStatus"] = DateTime.Parse((string)asset["ValidityPeriod"]) >= DateTime.Today;
                        return new JObject { ["Success"] = true, ["Data"] = detail };
                    }
                case "GetAssetsInfo":
                case "GetAssetsUserForLimis":
                    {
                        List<JObject> assets = new List<JObject>();
                        foreach (string no in JArray.Parse(text).Select(t => (string)t).Distinct())
                        {
                            JObject asset = Asset("AssetsNo", no);
                            if (asset == null) return new JObject { ["Success"] = false, ["ErrorCode"] = "404", ["ErrorMessage"] = "unknown asset " + no };
                            assets.Add(asset);
                        }
                        return new JObject
                        {
                            ["Success"] = true,
                            ["Data"] = new JArray(assets.Select(a => name == "GetAssetsInfo"
                                ? new JObject { ["category_type"] = a["category_type"], ["spec_val"] = a["SpecVal"], ["file_url"] = host + "/files/" + a["file"] }
                                : new JObject { ["AssetsNo"] = a["AssetsNo"], ["DepUserName"] = a["owner"] })),
                        };
                    }
                case "UpdateAssetsUsageRecord":
                    Keep(req.Url.AbsolutePath, JObject.Parse(text));
                    return new JObject { ["Success"] = true };
                case "task_betch":
                    {
                        JArray tasks = JArray.Parse(text);
                        Keep(req.Url.AbsolutePath, tasks);
                        JArray data = new JArray();
                        foreach (JObject task in tasks)
                        {
                            long id = _nextTaskId++;
                            _taskIds.Add(id);
                            JArray subs = new JArray();
                            foreach (JToken work in task["works"])
                            {
                                long sub = _nextTaskId++;
                                _taskIds.Add(sub);
                                subs.Add(new JObject { ["sub_task_id"] = sub });
                            }
                            data.Add(new JObject { ["task_id"] = id, ["sub_tasks"] = subs });
                        }
                        return new JObject { ["success"] = true, ["message"] = "ok", ["data"] = data };
                    }
                case "rt_data":
                case "kb_value":
                case "zero_point_result":
                    {
                        JObject body = JObject.Parse(text);
                        long? task = (long?)body["sub_task_id"] ?? (long?)body["task_id"];
                        if (task != null && !_taskIds.Contains(task.Value)) return new JObject { ["success"] = false, ["message"] = "unknown task " + task };
                        Keep(req.Url.AbsolutePath, body);
                        return new JObject { ["success"] = true, ["message"] = "ok" };
                    }
                case "BindGuidSn":
                    Keep(req.Url.AbsolutePath, new JObject { ["guid"] = req.QueryString["guid"], ["sn"] = req.QueryString["sn"] });
                    return new JObject { ["code"] = 200, ["message"] = "bound" };
                case "GetXWJVersion":
                    {
                        string lang = (string)_data["languages"][req.QueryString["guid"] ?? ""] ?? "NULL";
                        return new JObject { ["code"] = 200, ["message"] = "ok", ["data"] = new JObject { ["lang"] = lang } };
                    }
                case "SaveSwitchLanguageRecord":
                    Keep(req.Url.AbsolutePath, JObject.Parse(text));
                    return new JObject { ["code"] = 200, ["message"] = "recorded" };
                case "Upload":
                    {
                        JObject form = Multipart(req.ContentType, raw);
                        if (form["file"] == null) return new JObject { ["code"] = "400", ["message"] = "no file" };
                        Keep(req.Url.AbsolutePath, form);
                        return new JObject { ["code"] = "200", ["message"] = "received " + form["file"] + " (" + form["size"] + " bytes)" };
                    }
            }
            status = 404;
            return new JObject { ["code"] = 404, ["message"] = "no such service: " + req.Url.AbsolutePath };
        }

        /// <summary>The fields of a multipart form: its plain values, and the file's name and size.</summary>
        private static JObject Multipart(string contentType, byte[] raw)
        {
            JObject form = new JObject();
            string boundary = "--" + contentType.Split(new[] { "boundary=" }, StringSplitOptions.None)[1].Trim('"');
            string body = Encoding.GetEncoding("ISO-8859-1").GetString(raw);
            foreach (string part in body.Split(new[] { boundary }, StringSplitOptions.None))
            {
                int split = part.IndexOf("\r\n\r\n");
                if (split < 0) continue;
                string head = Encoding.UTF8.GetString(Encoding.GetEncoding("ISO-8859-1").GetBytes(part.Substring(0, split)));
                string value = part.Substring(split + 4);
                if (value.EndsWith("\r\n")) value = value.Substring(0, value.Length - 2);
                string fieldName = Field(head, "name");
                string fileName = Field(head, "filename");
                if (fileName != null)
                {
                    form["file"] = fieldName;
                    form["size"] = value.Length;
                }
                else if (fieldName != null)
                {
                    form[fieldName] = Encoding.UTF8.GetString(Encoding.GetEncoding("ISO-8859-1").GetBytes(value));
                }
            }
            return form;
        }

        private static string Field(string head, string key)
        {
            int at = head.IndexOf(" " + key + "=\"");
            if (at < 0) return null;
            int start = at + key.Length + 3;
            return head.Substring(start, head.IndexOf('"', start) - start);
        }

        public static void Main(string[] args)
        {
            string data = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "services.json");
            ServiceServer server = new ServiceServer(data);
            int port = args.Length > 1 ? int.Parse(args[1]) : 5030;
            server.Start(port);
            Console.WriteLine("services: HTTP on 127.0.0.1:{0}", port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
