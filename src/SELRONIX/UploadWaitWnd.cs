/*
 * Shows a borderless wait window while a background thread uploads a file to the laboratory's
 * configured URL, then closes itself when the upload ends. Loading the form starts ThreadPostFile,
 * which sets a one-retry budget and calls UploadFileFun. UploadFileFun posts the file with the
 * token stored in GetCaliTaskID.ini. On an HTTP 401 it calls GetCaliTaskID_login to fetch and
 * store a new token, then tries once more. The result text ends up in strPostFileInfo, and
 * DialogResult becomes OK on success. SvrIP, ListClient and SerialNumber feed the log string sent
 * with the file, so they need to be set before the form loads.
 */
using Common;
using Common.Cail;
using Common.FunctionalFormula;
using Common.Resource;
using Network;
using Newtonsoft.Json;
using NWControl;
using RestSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace TorvaNex.SELRONIX
{
    public class UploadWaitWnd : Form
    {
        private Thread _threadPostFile;

        /// <summary>
        /// 校准线路配置
        /// </summary>
        private CaliSystemConfig _config;
        /// <summary>
        /// Result message for the caller, filled in by the worker's finally block just before the
        /// window closes; it is empty after an abort or after an exception inside UploadFileFun.
        /// </summary>
        private string _strPostFileInfo = "";
        /// <summary>
        /// Log string sent as the loginfo form field, in the form host_serial_ip_guid.
        /// </summary>
        private string _strLogInfo = "";
        string _strFilePath = "";
        string _svrIP = "";
        string _serialNumber = "";
        string _token;
        private List<Client> _listClient;
        /// <summary>
        /// Remaining re-login attempts for one upload: ThreadPostFile sets it to 1 and each
        /// GetCaliTaskID_login call decrements it, so a 401 is answered by at most one login.
        /// </summary>
        int _calltokentimes_GetTaskID;
        private IContainer components;
        private NwLabel label1;
        private PictureBox pbIco;
        private NwButton btnExit;

        public string strPostFileInfo { get => _strPostFileInfo; }

        public string strLogInfo { get => _strLogInfo; }

        public string SvrIP { get => _svrIP; set => _svrIP = value; }

        public List<Client> ListClient { get => _listClient; set => _listClient = value; }

        public string SerialNumber { get => _serialNumber; set => _serialNumber = value; }

        /// <summary>
        /// Keeps the line configuration, which supplies the upload URL and the language, and the
        /// path of the file to post; the upload itself starts only when the form loads.
        /// </summary>
        public UploadWaitWnd(CaliSystemConfig config, string token, string strFilePath)
        {
            InitializeComponent();
            Icon = ProgramImage.Icon;
            _config = config;
            _token = token;
            _strFilePath = strFilePath;
            btnExit.Text = Resource.CancelUpload;
        }

        private void UploadWaitWnd_Load(object sender, EventArgs e)
        {
            // Converts the window icon to a bitmap through a GDI handle so the picture box shows
            // the same image.
            pbIco.Image = Image.FromHbitmap(Icon.ToBitmap().GetHbitmap());
            // Stops any earlier worker first, which leaves the field null or pointing at a
            // finished thread, so a fresh worker is started each time the form loads.
            ThreadAbort();
            if (_threadPostFile == null || _threadPostFile.IsAlive == false)
            {
                _threadPostFile = new Thread(ThreadPostFile);
                // A background thread does not keep the process alive if the application exits
                // during the upload.
                _threadPostFile.IsBackground = true;
                _threadPostFile.Start();
            }
        }

        /// <summary>
        /// 线程终止
        /// </summary>
        private void ThreadAbort()
        {
            // Aborting raises ThreadAbortException in the worker, whose finally block still
            // records the result and closes the window.
            if ((_threadPostFile != null) && (_threadPostFile.IsAlive))
            {
                _threadPostFile?.Abort();
                _threadPostFile = null;
            }
        }
        /// <summary>
        /// 文件上传
        /// </summary>
        private void ThreadPostFile()
        {
            string strInfos = "";
            try
            {
                // Loads the configured language before any Resource text is built into the result
                // messages.
                BTS.RefreshLanguage(_config.Language, null, true);
                _calltokentimes_GetTaskID = 1;

                // On failure DialogResult stays at its default, and only the message in strInfos
                // tells why.
                bool flag = UploadFileFun(out strInfos);
                if (flag)
                {
                    DialogResult = DialogResult.OK;
                }
                return;
            }
            catch (ThreadAbortException)
            {
                strInfos = "";
            }
            catch (Exception ex)
            {
                strInfos = ex.Message;
                LogNC.LogErr(ex.ToString());
            }
            finally
            {
                _strPostFileInfo = strInfos;
                // Close must run on the UI thread, so it is marshalled through CrossThreadAccess;
                // this runs on success, failure and abort alike.
                CrossThreadAccess.ControlInvoke(this, () =>
                {
                    Close();
                });
            }
        }
        /// <summary>
        /// 测试登录
        /// </summary>
        /// <returns></returns>
        private bool GetCaliTaskID_login()
        {
            try
            {
                // The retry budget is used up before anything else, so even a failed login counts
                // as the one allowed attempt.
                _calltokentimes_GetTaskID--;
                // Credentials come from the same ini file that receives the token, so editing
                // account or password there changes which account logs in.
                var loginBean = new SelronixLoginType
                {
                    account = ReadIni_GetCaliTaskID("account", ""),
                    password = ReadIni_GetCaliTaskID("password", ""),
                    appKey = "YOUR_APP_KEY"
                };
                string res = JsonConvert.SerializeObject(loginBean);

                var client = new RestClient(Common.Helper.WebUrl.Of("https://calibration-gateway.example/api/Check/Login"));
                client.Timeout = -1;
                var request = new RestRequest(Method.POST);
                request.AddHeader("Content-Type", "application/json");
                request.AddParameter("application/json", res, ParameterType.RequestBody);
                IRestResponse response = client.Execute(request);

                NsaapResponeType selronixLoginRespone = JsonConvert.DeserializeObject<NsaapResponeType>(response.Content);
                if (selronixLoginRespone != null)
                {
                    // int.Parse throws on a missing or non-numeric code; the catch below turns
                    // that into a plain false.
                    if (int.Parse(selronixLoginRespone.code) == 200)
                    {
                        LogNC.LogHit(string.Format("获取校准任务ID" + Resource.login + Resource.success + "," + Resource.ReturnMessage + ":{0}", selronixLoginRespone.message));
                        // The new token is stored rather than returned; UploadFileFun reads it
                        // back from the ini on its next attempt.
                        WriteIni_GetCaliTaskID("Token", selronixLoginRespone.token);
                    }
                    else
                    {
                        LogNC.LogErr(string.Format("获取校准任务ID" + Resource.login + Resource.failed + "," + Resource.ReturnMessage + ":{0}", selronixLoginRespone.message));
                        return false;
                    }
                }
                else
                {
                    // A null result means the body was empty or not JSON, and it is logged here as
                    // a network error.
                    LogNC.LogErr(string.Format("GetCaliTaskID_login" + Resource.login + Resource.failed + "," + Resource.ReturnMessage + ":{0}", Resource.networkErr));
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Writes a key to section BTS of GetCaliTaskID.ini in the configuration folder, which
        /// holds both the credentials and the token.
        /// </summary>
        public void WriteIni_GetCaliTaskID(string strKey, string strValue)
        {
            ////保存到  IniFileName ini文件中
            string IniFileName = BTS.ConfigDir() + @"\GetCaliTaskID.ini";
            IniFile.Write(IniFileName, "BTS", strKey, strValue);
        }

        public string ReadIni_GetCaliTaskID(string strKey, string strDefault)
        {
            string IniFileName = BTS.ConfigDir() + @"\GetCaliTaskID.ini";
            // Reads from the same file and section as WriteIni_GetCaliTaskID, falling back to
            // strDefault.
            return IniFile.Read(IniFileName, "BTS", strKey, strDefault, 1024);
        }

        /// <summary>
        /// Returns true only when the server answers with a JSON code of 200. Every other path
        /// returns false with a message in strInfo, except an exception, which shows a message box
        /// and leaves strInfo empty.
        /// </summary>
        private bool UploadFileFun(out string strInfo)
        {
            strInfo = "";
            RestRequest request;
            try
            {
                var tokenType = _config.laboratoryConfig.UrlPostFile;
                var calibratorName = Dns.GetHostName();
                var serialNumber = _serialNumber;
                var ipAddr = GetLocalIP();
                var guid = GetServerGUID();

                _strLogInfo = string.Format("{0}_{1}_{2}_{3}", calibratorName, serialNumber, ipAddr, guid);

                var client = new RestClient(tokenType);
                client.Timeout = -1;
                request = new RestRequest(Method.POST);

                // The token is read fresh on every attempt, which is how the retry after a login
                // picks up the new one.
                string token = ReadIni_GetCaliTaskID("Token", "");
                request.AddHeader("X-Token", token);
                // The file goes up under a fixed part name, whatever the local file is called.
                request.AddFile("校准证书所需数据.xls", _strFilePath, null);
                request.AddParameter("loginfo", _strLogInfo);
                IRestResponse response = client.Execute(request);

                if (response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    // Trace: the first attempt gets a 401 with budget 1, login drops the budget to
                    // 0 and the recursive call posts again. A second 401 finds 0 and reports the
                    // status code instead of looping.
                    if (_calltokentimes_GetTaskID != 0)
                    {
                        bool flag = GetCaliTaskID_login();
                        if (flag == false)
                        {
                            strInfo = string.Format(Resource.post + Resource.failed + "\n" + Resource.login + Resource.failed, ""); return false;
                        }
                        else
                        {
                            bool flg = UploadFileFun(out strInfo);
                            if (flg == false) return false;
                            else return true;
                        }
                    }
                    else
                    {
                        strInfo = string.Format(Resource.post + Resource.failed + "\n" + Resource.ReturnCode + ":{0}", response.StatusCode);
                        return false;
                    }
                }

                // Any status other than 401, including server errors, is judged by the JSON body
                // rather than by the HTTP status.
                NsaapFileResType selronixPostFileRespone = JsonConvert.DeserializeObject<NsaapFileResType>(response.Content);

                if (selronixPostFileRespone != null)
                {
                    if (int.Parse(selronixPostFileRespone.code) == 200)
                    {
                        DialogResult = DialogResult.OK;
                        strInfo = string.Format(Resource.post + Resource.success + "\n" + Resource.ReturnCode + ":{0}\n" + Resource.ReturnMessage + ":{1}", selronixPostFileRespone.code, selronixPostFileRespone.message);
                        return true;
                    }
                    else
                    {
                        strInfo = string.Format(Resource.post + Resource.failed + "\n" + Resource.ReturnCode + ":{0}\n" + Resource.ReturnMessage + ":{1}", selronixPostFileRespone.code, selronixPostFileRespone.message);
                        return false;
                    }
                }
                else
                {
                    // With an empty or non-JSON body, the HTTP status is the only detail
                    // available.
                    strInfo = string.Format(Resource.post + Resource.failed + "\n" + Resource.ReturnCode + ":{0}", response.StatusCode);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box here rather than passed back, so strInfo stays
                // empty.
                frmMessageBox.Show(ex.Message, Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                strInfo = "";
            }

            return false;

        }
        /// <summary>
        /// 获取本地IP
        /// </summary>
        /// <returns></returns>
        string GetLocalIP()
        {
            try
            {
                // Picks the first IPv4 address of this host; a host with none, or a failed lookup,
                // falls back to the loopback address.
                IPAddress addr = Dns.GetHostEntry(Dns.GetHostName()).AddressList.FirstOrDefault(q => q.AddressFamily == AddressFamily.InterNetwork);
                if (addr != null)
                    return addr.ToString();
                return "127.0.0.1";
            }
            catch (Exception ex)
            {
                LogNC.LogErr("GetLocalIP() Exception:" + ex.ToString());
                return "127.0.0.1";
            }
        }        
        /// <summary>
        /// 获取服务器GUID
        /// </summary>
        /// <returns></returns>
        private string GetServerGUID()
        {
            try
            {
                // Only the first client's version decides. Below 2048 no query is made and the
                // GUID part of the log string stays empty. A null or empty list throws and is
                // caught, which also gives an empty string.
                if ((int)_listClient[0].SvrVersion >= 2048)
                {
                    string strSql = "select * from guid where pair_id = 1 ";//固定取值
                    // Reads the guid column of the first row whose pair_id is 1, from the server
                    // at SvrIP.
                    DataView viewGuid = Common.MySqlHelper.Execute(_svrIP, strSql, false);

                    if (viewGuid == null || viewGuid.Count <= 0)
                        return "";
                    else
                        return Sql.ParseStr(viewGuid, 0, "guid");
                }
                return "";
            }
            catch (Exception ex)
            {
                LogNC.LogErr("GetServerGUID() Exception:" + ex.ToString());
                return "";
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // With no worker running the button just closes the window; otherwise it aborts the
            // worker, and the worker's finally block closes the window.
            if (_threadPostFile == null || _threadPostFile.IsAlive == false)
            {
                Close();
            }
            else

                ThreadAbort();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new NwLabel();
            this.pbIco = new System.Windows.Forms.PictureBox();
            this.btnExit = new NWControl.NwButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbIco)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Image = global::TorvaNex.Properties.Resources.wait;
            this.label1.Location = new System.Drawing.Point(0, -2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(378, 265);
            this.label1.TabIndex = 0;
            // 
            // pbIco
            // 
            this.pbIco.Location = new System.Drawing.Point(10, 10);
            this.pbIco.Name = "pbIco";
            this.pbIco.Size = new System.Drawing.Size(32, 32);
            this.pbIco.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbIco.TabIndex = 1;
            this.pbIco.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(139, 205);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "取消上传";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // UploadWaitWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(377, 261);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pbIco);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UploadWaitWnd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UploadWaitWnd";
            this.Load += new System.EventHandler(this.UploadWaitWnd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbIco)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
