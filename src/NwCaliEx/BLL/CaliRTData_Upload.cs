using System;
using System.Collections.Generic;
using System.Net;
using Common;
using Common.Cail;
using Common.Helper;
using Newtonsoft.Json;
using RestSharp;

namespace NwCaliEx.BLL
{
    /// <summary>
    /// Calibration data for the task server, and the task settings it keeps in
    /// <c>GetCaliTaskID.ini</c>.
    /// </summary>
    public class CaliRTData_Upload
    {
        public const string UrlLogin = "https://gateway.example/api/Check/Login";
        public const string UrlRTData = "https://calibration-api.example/calibration/api/Calibration/v3/rt_data";

        /// <summary>Calibration points waiting to be uploaded.</summary>
        public readonly List<CaliGridDate> listRTData = new List<CaliGridDate>();

        /// <summary>
        /// Uploads the point to the channel's sub-task, and with it the points that could not be
        /// uploaded before; those that fail again stay waiting.
        /// </summary>
        public void AddUploadRTData(CaliGridDate data)
        {
            lock (listRTData)
            {
                listRTData.Add(data);
                string err;
                listRTData.RemoveAll(point => Post(UrlRTData, new
                {
                    sub_task_id = SubTaskID(point.caliChl.Box, point.caliChl.ChlID),
                    production_code = point.caliChl.Box.SerialNumber,
                    type = point.RowType.ToString(),
                    range = point.nRangeVal,
                    segment = point.segIndex,
                    point = point.loc.ToString(),
                    set_value = point.SetValue,
                    meter_value = point.MeterValue,
                    temperature = point.Temperature,
                    humidity = point.Humidity,
                    error = point.bError,
                    message = point.strErr,
                    end_time = point.EndTime,
                }, out err));
            }
        }

        /// <summary>The sub-task id of channel <paramref name="chl"/> (1-based) that the task service gave the box; null without one.</summary>
        public static long? SubTaskID(CailBox box, int chl)
        {
            long id;
            return box.dicCaliTaskID.TryGetValue(string.Format("{0}_{1}_{2}", box.dev.IP, box.xwjID, chl), out id) ? id : (long?)null;
        }

        /// <summary>
        /// Posts <paramref name="body"/> as JSON to the calibration-task service with the token of
        /// <c>GetCaliTaskID.ini</c>. A 401 logs in again with the ini's account and retries once.
        /// <paramref name="err"/> gets the service's message.
        /// </summary>
        public static bool Post(string url, object body, out string err)
        {
            for (int attempt = 0; ; attempt++)
            {
                RestClient client = new RestClient(WebUrl.Of(url)) { Timeout = 3000 };
                RestRequest request = new RestRequest(Method.POST);
                request.AddHeader("X-Token", ReadIni_GetCaliTaskID("Token", ""));
                request.AddParameter("application/json", JsonConvert.SerializeObject(body), ParameterType.RequestBody);
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.Unauthorized && attempt == 0 && Login())
                {
                    continue;
                }
                GetAllCaliTaskIDRes res = null;
                try
                {
                    res = JsonConvert.DeserializeObject<GetAllCaliTaskIDRes>(response.Content ?? "");
                }
                catch (JsonException)
                {
                }
                err = res != null ? res.message : string.Format(Common.Resource.Resource2.AutoWndTipFormat8, response.StatusCode, url);
                bool ok = res != null && res.success && response.StatusCode == HttpStatusCode.OK;
                if (!ok)
                {
                    LogNC.LogErr("CaliRTData_Upload Post " + url + ": " + err);
                }
                return ok;
            }
        }

        /// <summary>Why the last login was refused.</summary>
        public static string LoginErr = string.Empty;

        /// <summary>Logs in to the gateway with the ini's account; the token and the time go to the ini.</summary>
        public static bool Login()
        {
            RestClient client = new RestClient(WebUrl.Of(UrlLogin)) { Timeout = 3000 };
            RestRequest request = new RestRequest(Method.POST);
            request.AddParameter("application/json", JsonConvert.SerializeObject(new SelronixLoginType
            {
                account = ReadIni_GetCaliTaskID("account", ""),
                password = ReadIni_GetCaliTaskID("password", ""),
                appKey = "YOUR_APP_KEY",
            }), ParameterType.RequestBody);
            NsaapResponeType res = JsonConvert.DeserializeObject<NsaapResponeType>(client.Execute(request).Content ?? "");
            if (res == null || res.code != "200")
            {
                LoginErr = res == null ? Common.Resource.Resource.networkErr : res.message;
                LogNC.LogErr("CaliRTData_Upload Login: " + LoginErr);
                return false;
            }
            WriteIni_GetCaliTaskID("Token", res.token);
            WriteIni_GetCaliTaskID("StartTime", DateTime.Now.ToString());
            return true;
        }

        /// <summary>
        /// The accuracy check points of the box: 10 %, 50 % and 90 % of each current range and of
        /// the voltage range (base units). Returns their count.
        /// </summary>
        public static int GetCaliPoints_CaliAccu(CailBox box, CaliSystemConfig config, ref List<CaliPointDetail> listPoints)
        {
            listPoints = new List<CaliPointDetail>();
            double[] shares = { 0.1, 0.5, 0.9 };
            foreach (KeyValuePair<int, double> range in box.CCRangeHigh)
            {
                foreach (double share in shares)
                {
                    listPoints.Add(new CaliPointDetail { type = "CC", range = range.Value, value = range.Value * share });
                }
            }
            if (box.VoltRange > 0)
            {
                foreach (double share in shares)
                {
                    listPoints.Add(new CaliPointDetail { type = "CV", range = box.VoltRange, value = box.VoltRange * share });
                }
            }
            return listPoints.Count;
        }

        /// <summary>A key of section [BTS] of <c>GetCaliTaskID.ini</c> in the settings folder.</summary>
        public static string ReadIni_GetCaliTaskID(string strKey, string strDefault)
        {
            return IniFile.Read(BTS.ConfigDir() + "\\GetCaliTaskID.ini", "BTS", strKey, strDefault, 1024);
        }

        public static void WriteIni_GetCaliTaskID(string strKey, string strValue)
        {
            IniFile.Write(BTS.ConfigDir() + "\\GetCaliTaskID.ini", "BTS", strKey, strValue);
        }
    }
}
