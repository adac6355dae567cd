/*
 * A dialog for editing device serial numbers and appearance-check fields, showing one
 * SerialNumberBase row per box. The constructor picks the mode. In new-calibration mode, rows come
 * from CaliXwjBox objects and are saved through the CaliTask. In legacy mode, rows come from
 * CailBox objects, and each box's record is written as a JSON file named by its GUID. In quality
 * mode, RMDA boxes also get their GUID bound to the serial on the ERP service, their device
 * language checked or rewritten, and the outcome uploaded. _configCali, IpAddr and the box list
 * must be assigned before the form loads. The save routines add every message to
 * _modifyXWJLangTip, which is shown once at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Common;
using Common.NewCali;
using Common.Cail;
using System.IO;
using Newtonsoft.Json;
using System.Net;
using Common.Resource;
using NWControl;

namespace TorvaNex.SELRONIX
{
    public partial class SerialNumberInput : NwForm
    {
        /// <summary>
        /// When true, a legacy-mode save also runs the language check and the result upload for
        /// each RMDA box.
        /// </summary>
        private bool _isQuality;
        /// <summary>
        /// Shown in the read-only IP text box when the form loads.
        /// </summary>
        private string _ipAddr;
        public bool IsQuality
        {
            get { return _isQuality; }
            set { _isQuality = value; }
        }
        public string IpAddr
        {
            get { return _ipAddr; }
            set { _ipAddr = value; }
        }
        /// <summary>
        /// Re-login budget for the ERP language calls. CheckXwjLanguage sets it to 1 and each
        /// CheckSwaggerLogin_Language call takes one from it, so one box's bind and language steps
        /// share a single login between them.
        /// </summary>
        private int _calltokentimes_language;      
        /// <summary>
        /// Created only by the client-list constructor and stays null in new-calibration mode. It
        /// is used only on the legacy language paths, to occupy channels, switch adjust mode on and
        /// off, and write the device language.
        /// </summary>
        private NwCaliEx.BLL.CaliFunction _caliFunction;
        /// <summary>
        /// Collects the text of every step during one save. Each save resets it, and the final
        /// message box shows the whole text.
        /// </summary>
        private string _modifyXWJLangTip;
        private string _ERPToken;
        /// <summary>
        /// Must be set before Load. IsProduceMode disables the OK button, and in legacy mode it
        /// also skips the per-box write loop.
        /// </summary>
        public CaliSystemConfig _configCali;

        /// <summary>
        /// Set only by the CaliTask constructor. It chooses which box list Load builds rows from
        /// and which branch btnModify_Click saves through.
        /// </summary>
        private bool _isNewCali;
        /// <summary>
        /// Boxes for new-calibration mode. Row i in listSNB was built from entry i, and the save
        /// writes back by that same position.
        /// </summary>
        private List<CaliXwjBox> _listXwjBox;//新方式
        private NwCaliEx.Models.CaliTask _caliTask;//任务
        /// <summary>
        /// Boxes for legacy mode. As with _listXwjBox, the save indexes this list by row position,
        /// so it must not shrink between Load and save.
        /// </summary>
        public List<CailBox> _listbox = new List<CailBox>();
        /// <summary>
        /// Rows in box order, so each row's Index equals its position. The copy and increment
        /// handlers depend on that when they read listSNB[obj - 1].
        /// </summary>
        List<SerialNumberBase> listSNB = new List<SerialNumberBase>();
        /// <summary>
        /// Empty until CheckSwaggerLogin_Language stores a token. It is sent as the X-Token header
        /// and kept for later boxes within the same form.
        /// </summary>
        private string _Token_Language = "";
        /// <summary>
        /// Maps a GUID to the language actually written to that device. It is replaced with an
        /// empty dictionary at the start of each legacy save.
        /// </summary>
        private Dictionary<string, string> dicXWJLangTip = new Dictionary<string, string>();
        /// <summary>
        /// Per-GUID outcome of the language step. The save sets an entry to false before the check,
        /// and a successful match or write sets it to true. XWJModifyLangResult_Upload reads it as
        /// the reported status.
        /// </summary>
        private Dictionary<string, bool> _dicXWJLangIsTrue = new Dictionary<string, bool>();
        public Dictionary<string, bool> DicXWJLangIsTrue
        {
            get { return _dicXWJLangIsTrue; }
            set { _dicXWJLangIsTrue = value; }
        }
        /// <summary>
        /// Work-order and language data keyed by GUID and handed to every row.
        /// GetWOAndLanguageByGUID fills it from the DevGetWOByGuid response.
        /// </summary>
        private Dictionary<string, WOAndeLangBind> _dicXWJWOandLang = new Dictionary<string, WOAndeLangBind>();
        public Dictionary<string, WOAndeLangBind> DicXWJWOandLang
        {
            get { return _dicXWJWOandLang; }
            set { _dicXWJWOandLang = value; }
        }
        /// <summary>
        /// The same work-order and language entries as _dicXWJWOandLang, keyed by the box object
        /// instead of its GUID.
        /// </summary>
        private Dictionary<CailBox, WOAndeLangBind> _dicBoxWOandLang = new Dictionary<CailBox, WOAndeLangBind>();
        public Dictionary<CailBox, WOAndeLangBind> DicBoxWOandLang
        {
            get { return _dicBoxWOandLang; }
            set { _dicBoxWOandLang = value; }
        }

        public string ERPToken
        {
            get
            {
                return _ERPToken;
            }

            set
            {
                _ERPToken = value;
            }
        }

        /// <summary>
        /// Assigning replaces the empty list the CaliTask constructor created. Load builds one row
        /// per entry, and the save writes back by position.
        /// </summary>
        public List<CaliXwjBox> ListXwjBox
        {
            get
            {
                return _listXwjBox;
            }

            set
            {
                _listXwjBox = value;
            }
        }

        /// <summary>
        /// Legacy-mode constructor. _isNewCali stays false, and this is the only place
        /// _caliFunction is built, from the given clients.
        /// </summary>
        public SerialNumberInput(List<Network.Client> listClient)
        {
            InitializeComponent();
            // The CaliFunction instance built here is the one the language routines later use for
            // channel and language commands.
            _caliFunction = new NwCaliEx.BLL.CaliFunction(listClient,-1);
            Icon = ProgramImage.Icon;
            // Must come after InitializeComponent, because it overwrites texts on controls the
            // designer creates.
            RefreshLanguage();
        }

        /// <summary>
        /// new cali
        /// </summary>
        /// <param name="caliTask"></param>
        public SerialNumberInput(NwCaliEx.Models.CaliTask caliTask)
        {
            // New-calibration constructor. It leaves _caliFunction null, since this mode never
            // reaches the language routines.
            _isNewCali = true;
            _caliTask = caliTask;
            _listXwjBox = new List<CaliXwjBox>();
            InitializeComponent();
            Icon = ProgramImage.Icon;
            RefreshLanguage();
        }

        /// <summary>
        /// Replaces the designer's fixed captions with the localized resource strings for the
        /// title, IP label and both buttons.
        /// </summary>
        private void RefreshLanguage()
        {
            Text = Common.Resource.Resource.EnterSerialNumberAndDetection;
            lbIpAddr.Text = Common.Resource.Resource.IPAddress;
            btnModify.Text = Common.Resource.Resource.ok;
            btnCancel.Text = Common.Resource.Resource.cancel;
        }

        #region window load

        /// <summary>
        /// Fills the panel with one row per box, for whichever list the mode uses. Each row is
        /// bound to the row-copy handlers and given its box's GUID, serial and appearance fields.
        /// </summary>
        private void SerialNumberInput_Load(object sender, EventArgs e)
        {
            try
            {
                textBoxIP.Text = IpAddr;

                // In production mode the OK button starts disabled.
                if (_configCali.IsProduceMode)
                {
                    btnModify.Enabled = false;
                }
                else
                {
                    btnModify.Enabled = true;
                }
                if (_isNewCali)
                {
                    if (_listXwjBox != null)
                    {
                        // i becomes each row's Index, which the copy handlers compare against to
                        // find the rows after the one that raised the event.
                        int i = 0;
                        foreach (var box in _listXwjBox)
                        {
                            SerialNumberBase snb = new SerialNumberBase();
                            snb.IsProduceMode = _configCali.IsProduceMode;
                            snb.DicXWJWOandLang = _dicXWJWOandLang;
                            snb.Index = i;
                            snb.copyGuid += new Action<int>(base1_copyGuid);
                            snb.add1Ser += new Action<int>(base1_add1Ser);
                            snb.GuidNumber = box.GetGuidStr();
                            snb.SerialNumberString = box.SerialNumber;
                            snb.FlagNor = box.NormalFlag;
                            snb.AbnorString = box.AbnormalString;
                            snb.Dock = DockStyle.Top;
                            listSNB.Add(snb);
                            i++;
                        }
                        // Docked-top controls are laid out from the end of the Controls collection
                        // backwards. Adding the rows in reverse therefore puts the first box at
                        // the top, and reversing again restores listSNB so that Index equals
                        // position.
                        listSNB.Reverse();
                        foreach (var item in listSNB)
                        {
                            serialNumberPanel.Controls.Add(item);
                            item.Show();

                        }
                        listSNB.Reverse();
                    }
                }
                else
                {
                    if (_listbox != null)
                    {
                        int i = 0;
                        foreach (var box in _listbox)
                        {
                            SerialNumberBase snb = new SerialNumberBase();
                            snb.IsProduceMode = _configCali.IsProduceMode;
                            snb.DicXWJWOandLang = _dicXWJWOandLang;
                            snb.Index = i;
                            snb.copyGuid += new Action<int>(base1_copyGuid);
                            snb.add1Ser += new Action<int>(base1_add1Ser);
                            // The raw GUID bytes become an upper-case hex string with the dashes
                            // removed, so bytes 0A 1B give "0A1B". A null GUID gives an empty
                            // string.
                            snb.GuidNumber = (box.UniqueGUID == null) ? "" : BitConverter.ToString(box.UniqueGUID).Replace("-", "");
                            snb.SerialNumberString = box.SerialNumber;
                            snb.FlagNor = box.NormalFlag;
                            snb.AbnorString = box.AbnormalString;
                            snb.Dock = DockStyle.Top;
                            listSNB.Add(snb);
                            i++;
                        }
                        listSNB.Reverse();
                        foreach (var item in listSNB)
                        {
                            serialNumberPanel.Controls.Add(item);
                            item.Show();

                        }
                        listSNB.Reverse();
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception, including a null _configCali, is only logged. The form stays open
                // with whatever rows were added before the failure.
                LogNC.LogErr(ex.ToString());
            }

        }

        /// <summary>
        /// Renumbers every row from obj onward by counting up from the numeric part of the previous
        /// row's serial. Example: if the previous row holds "SN-0099", the part after the last '-'
        /// parses to 99 and the prefix becomes "SN-". Rows obj, obj+1 and so on then get "SN-100",
        /// "SN-101" and so on, and leading zeros are not kept.
        /// </summary>
        private void base1_add1Ser(int obj)
        {
            try
            {

                //复制序列号
                if (obj == 0)
                    return;
                string numberString = listSNB[obj - 1].SerialNumberString;
                string[] strNum = numberString.Split('-');
                // A part that is not numeric makes Convert.ToInt64 throw, and the catch below
                // reports it to the operator.
                long ser = Convert.ToInt64(strNum[strNum.Length - 1]);
                char[] chSer = strNum[strNum.Length - 1].ToCharArray();
                // TrimEnd removes any trailing characters found in the numeric part. Since that
                // part holds no '-', trimming stops at the last dash. With no dash at all, the
                // whole string is the number and the prefix becomes empty.
                string str = numberString.TrimEnd(chSer);
                // Rows are visited in list order, so the numbers rise by one per row in screen
                // order.
                foreach (var item in listSNB)
                {
                    if (item.Index >= obj)
                    {
                        ser++;
                        item.SerialNumberString = str + ser.ToString();
                        item.SerialNumberChange();
                    }
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                frmMessageBox.Show(ex.Message, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the previous row's serial-number string, not a GUID, unchanged into row obj and
        /// every row after it. Nothing happens when the first row raises the event.
        /// </summary>
        private void base1_copyGuid(int obj)
        {
            if (obj == 0)
                return;
            string numberString = listSNB[obj - 1].SerialNumberString;
            foreach (var item in listSNB)
            {
                if (item.Index >= obj)
                {
                    item.SerialNumberString = numberString;
                    item.SerialNumberChange();
                }
            }
        }
        #endregion

        /// <summary>
        /// Saves every row back to its box and closes with DialogResult.OK. Nothing is written if
        /// any row fails validation. On an exception the form stays open, but boxes already updated
        /// in this pass keep their new values.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                //检查: ‘-’和文件名规则
                foreach (var item in listSNB)
                {
                    if (item.SerialNumberString.Contains('-') == false)
                    {
                        frmMessageBox.Show(string.Format(Common.Resource.Resource.LostSignCheck, "-"), Common.Resource.Resource.warning, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (item.SerialNumberString.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)//返回的整数,如果发现其中包含要查找的字符串中的任何字符,则为索引值 
                    {
                        frmMessageBox.Show(string.Format(Common.Resource.Resource.EditedOrGeneratedValue1), Common.Resource.Resource.warning, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                // In new-calibration mode, rows are copied into the matching CaliXwjBox by
                // position, one SerialSave is built per row, and both lists go to ModifySerial in
                // one call. No file or network step runs on this path.
                if (_isNewCali)//新校准步骤
                {
                    int i = 0;
                    _modifyXWJLangTip = string.Empty;
                    if (_listXwjBox != null)
                    {
                        List<SerialSave> serialSaves = new List<SerialSave>();
                        string msg;
                        foreach (var item in listSNB)
                        {
                            CaliXwjBox box = _listXwjBox[i];
                            box.SerialNumber = item.SerialNumberString;
                            box.NormalFlag = item.FlagNor;
                            box.AbnormalString = item.AbnorString;
                            SerialSave serialSave = new SerialSave();
                            serialSave.Guid = item.GuidNumber;
                            serialSave.Normalflag = item.FlagNor;
                            serialSave.AbnormalString = item.AbnorString;
                            serialSave.SerialNumber = item.SerialNumberString;
                            serialSave.DateNow = DateTime.Now;
                            serialSaves.Add(serialSave);
                            i++;
                        }
                        //复校准使用
                        _caliTask.ModifySerial(_listXwjBox, serialSaves, out msg);
                        // The message returned by ModifySerial is shown, and the dialog then
                        // closes with OK whatever that message says. If _listXwjBox is null, it
                        // closes with OK without saving.
                        _modifyXWJLangTip += msg;
                        frmMessageBox.Show(_modifyXWJLangTip, Common.Resource.Resource.tipMsg, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    this.DialogResult = DialogResult.OK;
                    Close();
                    return;
                }

                _modifyXWJLangTip = string.Empty;//手动添加语言测试修改提示

                dicXWJLangTip = new Dictionary<string, string>();//清空语言修改结果成功

                // The relative folder name resolves against the process's current directory.
                // DirectoryInfo.Create does nothing if the folder already exists.
                var dirInfo = new DirectoryInfo("GuidToSerial");
                dirInfo.Create();//如果不存在文件夹GuidToSerial,则创建

                _dicXWJLangIsTrue.Clear();
                // In production mode no box is updated and no file is written, but the success
                // text below is still shown and the dialog closes with OK.
                if (!_configCali.IsProduceMode)
                {
                    int i = 0;
                    foreach (var item in listSNB)
                    {

                        // Rows were built from _listbox in order, so row i belongs to box i.
                        CailBox box = _listbox[i];
                        box.SerialNumber = item.SerialNumberString;
                        box.NormalFlag = item.FlagNor;
                        box.AbnormalString = item.AbnorString;

                        SerialSave serialSave = new SerialSave();
                        serialSave.Guid = item.GuidNumber;
                        serialSave.Normalflag = item.FlagNor;
                        serialSave.AbnormalString = item.AbnorString;
                        serialSave.SerialNumber = item.SerialNumberString;
                        serialSave.DateNow = DateTime.Now;

                        string fileString = JsonConvert.SerializeObject(serialSave);
                        // Each box has one file named by its hex GUID. FileMode.Create in
                        // WriteToFile overwrites the previous save for that GUID.
                        string targetFilepath = dirInfo.FullName + "\\" + serialSave.Guid + ".json";
                        WriteToFile(fileString, targetFilepath);

                        i++;

                        string guid = item.GuidNumber;

                        // Only RMDA boxes in quality mode get the ERP steps. The status starts as
                        // false, so the upload reports failure unless CheckXwjLanguage marks it
                        // true. CheckXwjLanguage's return value is not used, and the upload runs
                        // either way.
                        if (_isQuality && box.boxType == CailEnum.BoxType.RMDA)
                        {
                            _dicXWJLangIsTrue[guid] = false;
                            CheckXwjLanguage(box);
                            XWJModifyLangResult_Upload(box);//修改结果
                        }
                    }
                }
                // The success line is added after any bind and language messages, so it always
                // ends the text shown.
                _modifyXWJLangTip += Common.Resource.Resource.SerialNum + Common.Resource.Resource.SetSuccessfully + "\n";//序列号添加成功
                frmMessageBox.Show(_modifyXWJLangTip, Common.Resource.Resource.tipMsg, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                frmMessageBox.Show(ex.Message, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 上传下位机语言修改结果到BI系统
        /// </summary>
        /// <param name="box">下位机</param>
        /// <returns></returns>
        public bool XWJModifyLangResult_Upload(CailBox box)
        {
            try
            {
                string url = Common.Helper.WebUrl.Of("https://service.example/bts/LanguageSwitch/SaveSwitchLanguageRecord");

                XWJModifyLangUpload upload = new XWJModifyLangUpload();
                // Same hex form as the row GUID, which matches the key btnModify_Click used in
                // _dicXWJLangIsTrue.
                string guid = (box.UniqueGUID == null) ? "" : BitConverter.ToString(box.UniqueGUID).Replace("-", "");
                string lang = box.DeviceLanguageIsChinese();

                if (string.IsNullOrEmpty(guid))
                {
                    LogNC.LogErr(string.Format("下位机语言修改结果上传失败:下位机{0}GUID为空", box.xwjID));
                    return false;
                }

                if (string.IsNullOrEmpty(box.SerialNumber))
                {
                    LogNC.LogErr(string.Format("下位机语言修改结果上传失败:下位机{0}生产码为空", box.xwjID));
                    return false;
                }

                upload.devGuid = guid;
                upload.language = lang;
                upload.productGuid = box.SerialNumber;
                // The indexer throws if no entry exists for this GUID. The catch then turns that
                // into a false return. btnModify_Click always adds the entry before calling this
                // method.
                upload.switchStatus = _dicXWJLangIsTrue[guid];
                // The switching user comes from the "account" key, read through
                // CaliRTData_Upload's own INI reader.
                upload.switchUser = NwCaliEx.BLL.CaliRTData_Upload.ReadIni_GetCaliTaskID("account", "");
                upload.switchDateTime = DateTime.Now;
                string jsonStr = JsonConvert.SerializeObject(upload);
                LogNC.LogHit(string.Format("下位机语言修改结果上传接口:{0}\n上传参数:{1}", url, jsonStr));

                var client = new RestSharp.RestClient(url);
                client.Timeout = -1;
                var request = new RestSharp.RestRequest(RestSharp.Method.POST);
                request.AddParameter("application/json", jsonStr, RestSharp.ParameterType.RequestBody);
                var stats = client.Execute(request);
                string resContent = stats.Content;

                // An empty or non-JSON body gives null here, which leads to the network-error log
                // that includes the HTTP status code.
                XWJModifyLangRes uploadRes = JsonConvert.DeserializeObject<XWJModifyLangRes>(resContent);
                if (uploadRes != null)
                {
                    if (uploadRes.code == 200)
                    {
                        LogNC.LogHit(string.Format("下位机{0}语言修改结果结果上传成功", box.xwjID));
                    }
                    else
                    {
                        LogNC.LogErr(string.Format("下位机{0}语言修改结果上传失败,返回信息:{1}\n接口地址:{2}", box.xwjID, uploadRes.message, url));
                        return false;
                    }
                    return true;
                }
                LogNC.LogErr(string.Format("下位机{0}语言修改结果上传失败,BI系统网络错误,返回码:{1}\n接口地址:{2}", box.xwjID, stats.StatusCode, url));
                return false;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(string.Format("下位机{0}语言修改结果上传失败:{1}", box.xwjID, ex.ToString()));
                return false;
            }

        }

        /// <summary>
        /// Writes the string as UTF-8, creating the file or truncating an existing one. Failures
        /// are only logged, so the caller does not learn that the file was not written.
        /// </summary>
        private void WriteToFile(string inputStr, string path)
        {
            FileStream fs = null;
            try
            {
                fs = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
                //开始写入
                byte[] data = Encoding.UTF8.GetBytes(inputStr);
                fs.Write(data, 0, data.Length);
                fs.Close();
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
            }
            finally
            {
                // The finally block releases the stream even if Write throws. Closing an already
                // closed FileStream is allowed, so the second Close after a normal write has no
                // effect.
                if (fs != null)
                {
                    fs.Close();
                    fs.Dispose();
                }
            }
        }

        /// <summary>
        /// Closes without touching any box, row data or file.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Enter is kept out of the form's standard dialog-key handling, so it does not trigger
        /// default button or focus behaviour. With KeyPreview on, the form's KeyDown handler sees
        /// Enter first and turns it into a save.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
                return false;
            return base.ProcessDialogKey(keyData);
        }
        /// <summary>
        /// Enter saves and Escape cancels from anywhere in the form, including inside a row's text
        /// box, because KeyPreview sends keys to the form first.
        /// </summary>
        private void SerialNumberInput_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnModify_Click(null, e);
            if (e.KeyCode == Keys.Escape)
                btnCancel_Click(null, e);
        }



        #region 检查下位机语言

        /// <summary>
        /// 检查下位机语言是否一致,并且设置下位机语言
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        private bool CheckXwjLanguage(CailBox box)
        {
            try
            {
                _calltokentimes_language = 1;//可以尝试一次重新登录

                //绑定GUID和序列号
                CallInterface_BindGuidSn(box);

                //获取语言接口
                if (!CallInterface_Language(box))
                {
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
        /// Logs in to the ERP service and stores the returned token in _Token_Language. The
        /// re-login budget is reduced before the request, so every call uses up one attempt whether
        /// it succeeds or not. A non-200 HTTP status, a reply code other than 200, or any exception
        /// while parsing returns false and leaves the old token in place.
        /// </summary>
        private bool CheckSwaggerLogin_Language()
        {
            try
            {
                _calltokentimes_language--;
                SwaggerLoginType login = new SwaggerLoginType() { account = "<ERP_ACCOUNT>", password = "<ERP_PASSWORD>", systemKey = "<ERP_SYSTEM_KEY>" };
                string jsonStr = JsonConvert.SerializeObject(login);

                var client = new RestSharp.RestClient(Common.Helper.WebUrl.Of("http://erp-api.example:9696/api/Check/Login"));
                client.Timeout = -1;
                var request = new RestSharp.RestRequest(RestSharp.Method.POST);
                request.AddParameter("application/json", jsonStr, RestSharp.ParameterType.RequestBody);
                var stats1 = client.Execute(request);

                if (stats1.StatusCode != HttpStatusCode.OK)
                {
                    LogNC.LogErr(string.Format("ERP登录失败，返回信息：网络错误！"));
                    return false;
                }
                var respJson = stats1.Content;
                SwaggerLoginRes registerResult = JsonConvert.DeserializeObject<SwaggerLoginRes>(respJson);
                if (registerResult.code == 200)
                {
                    LogNC.LogErr(string.Format("ERP登录成功，返回信息:{0}", registerResult.message));
                    _Token_Language = registerResult.data.token;
                    return true;
                }
                LogNC.LogErr(string.Format("ERP登录失败，返回信息:{0}", registerResult.message));
                return false;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Swagger中绑定GUID和序列号
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        private bool CallInterface_BindGuidSn(CailBox box)
        {
            try
            {
                // Only an empty token triggers a login here. A stale token is found out only
                // through the 401 reply below.
                if (_Token_Language == "")
                {
                    if (!CheckSwaggerLogin_Language())
                    {
                        string url = "http://erp-api.example:9696/api/Check/Login";
                        string rs = string.Format("绑定GUID和序列号失败:ERP登录接口获取token错误\n接口地址:{0}\n", url);
                        _modifyXWJLangTip += rs;
                        LogNC.LogErr(rs);
                        return false;
                    }
                }
                BindGUIDAndSnUpload upload = new BindGUIDAndSnUpload();
                upload.guid = (box.UniqueGUID == null) ? "" : BitConverter.ToString(box.UniqueGUID).Replace("-", "");
                upload.Sn = box.SerialNumber;

                string url2 = Common.Helper.WebUrl.Of("http://erp-api.example:9696/api/Material/BindGuidSn");
                var client2 = new RestSharp.RestClient(url2);
                client2.Timeout = -1;
                var request2 = new RestSharp.RestRequest(RestSharp.Method.GET);
                request2.AddHeader("X-Token", _Token_Language);
                request2.AddParameter("guid", upload.guid);
                request2.AddParameter("sn", upload.Sn);

                var stats1 = client2.Execute(request2);

                var respJson = stats1.Content;
                SwaggerUploadRes_Language registerResult = JsonConvert.DeserializeObject<SwaggerUploadRes_Language>(respJson);
                if (registerResult != null)
                {
                    if (registerResult.code == 200)
                    {
                        string msg = string.Format("绑定GUID:{0}和序列号:{1},返回码:{2},返回信息:{3}", upload.guid, upload.Sn, registerResult.code, registerResult.message);
                        LogNC.LogHit(msg);
                        _modifyXWJLangTip += msg;
                    }
                    else if (registerResult.code == 401)
                    {
                        // Example: the token is cached from an earlier box and the budget is 1.
                        // The first 401 re-logs in, which drops the budget to 0, and retries. A
                        // second 401 then fails. If the token was empty, the login above already
                        // used the budget, so a 401 fails at once.
                        if (_calltokentimes_language != 0)
                        {
                            if (!CheckSwaggerLogin_Language())
                            {
                                string url = "http://erp-api.example:9696/api/Check/Login";
                                string rs = string.Format("绑定GUID:{0}和序列号:{1}失败:ERP登录接口获取token错误\n接口地址:{2}\n", upload.guid, upload.Sn, url);
                                _modifyXWJLangTip += rs;
                                LogNC.LogErr(rs);
                                return false;
                            }
                            return CallInterface_BindGuidSn(box);
                        }
                        else
                        {
                            string rs = string.Format("绑定GUID:{0}和序列号:{1}失败,返回码:{2},返回信息:{3}\n接口地址:{4}\n", upload.guid, upload.Sn, registerResult.code, registerResult.message, url2);
                            _modifyXWJLangTip += rs;
                            LogNC.LogErr(rs);
                            return false;
                        }
                    }
                    else
                    {
                        string rs = string.Format("绑定GUID:{0}和序列号:{1}失败,返回码:{2},返回信息:{3}\n接口地址:{4}\n", upload.guid, upload.Sn, registerResult.code, registerResult.message, url2);
                        _modifyXWJLangTip += rs;
                        LogNC.LogErr(rs);
                        return false;
                    }
                }
                else
                {
                    string rs = string.Format("绑定GUID:{0}和序列号:{1}失败:ERP网络错误\n接口地址:{2}\n", upload.guid, upload.Sn, url2);
                    _modifyXWJLangTip += rs;
                    LogNC.LogErr(rs);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                _modifyXWJLangTip += ex.ToString();
                return false;
            }
        }
        /// <summary>
        /// 从Swagger获取对应下位机需要的语言
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        private bool CallInterface_Language(CailBox box)
        {
            try
            {
                if (_Token_Language == "")
                {
                    if (!CheckSwaggerLogin_Language())
                    {
                        string loginUrl = "http://erp-api.example:9696/api/Check/Login";
                        string rs = string.Format("下位机{0}修改语言失败:ERP登录接口获取token错误\n接口地址:{1}\n", box.xwjID, loginUrl);
                        _modifyXWJLangTip += rs;
                        LogNC.LogErr(rs);
                        return false;
                    }
                }
                //通过GUID获取下位机需要的语言
                string lang = box.DeviceLanguageIsChinese();

                SwaggerUploadType upload = new SwaggerUploadType();
                string guid = (box.UniqueGUID == null) ? "" : BitConverter.ToString(box.UniqueGUID).Replace("-", "");
                upload.guid = guid;
                string url = Common.Helper.WebUrl.Of("http://erp-api.example:9696/api/Material/GetXWJVersion");
                var client = new RestSharp.RestClient(url);
                client.Timeout = -1;
                var request = new RestSharp.RestRequest(RestSharp.Method.GET);
                request.AddHeader("X-Token", _Token_Language);
                request.AddParameter("guid", upload.guid);

                var stats1 = client.Execute(request);

                var respJson = stats1.Content;
                SwaggerUploadRes_Language registerResult = JsonConvert.DeserializeObject<SwaggerUploadRes_Language>(respJson);
                if (registerResult != null)
                {
                    if (registerResult.code == 200)
                    {
                        string result = registerResult.data.lang;
                        // The literal "NULL" means the service has no language for this GUID. That
                        // counts as a failure, and nothing is sent to the device.
                        if (result == "NULL")
                        {
                            string err = string.Format("下位机{0}修改语言失败,返回码:{1},返回信息:{2}\n接口地址:{3}\n", box.xwjID, registerResult.code, registerResult.message, url);
                            _modifyXWJLangTip += err;
                            LogNC.LogWarning(err);
                            return false;
                        }
                        else
                        {
                            // No write when the device already reports the requested language. The
                            // status is still marked true, so the upload reports success.
                            if (lang == result)
                            {
                                string msg = string.Format("下位机{0}语言已为{1}，不修改\n", box.xwjID, result);
                                _modifyXWJLangTip += msg;
                                LogNC.LogHit(msg);
                                _dicXWJLangIsTrue[guid] = true;
                                return true;
                            }

                            // Only "CN" selects Chinese. Any other non-matching value is written
                            // as the non-Chinese setting.
                            bool isChinese = (result == "CN");

                            box.SetDeviceLanguage(isChinese);
                            _caliFunction.QccupyAllXwjChl(box, true);
                            // The indexes run from LogicStart up to, but not including,
                            // LogicChannelNum, and are sent as channel + 1. For example, 0 and 8
                            // address channels 1 to 8. A channel that fails to enter adjust mode
                            // is logged, and the language write still goes ahead.
                            for (int channel = box.LogicStart; channel < box.LogicChannelNum; channel++)
                            {
                                if (!_caliFunction.ChlStartCali(box, channel + 1))
                                {
                                    string startAdjustmentModeFailed = string.Format(Resource2.ChannelAdjustmentModeFailed, box, (channel + 1));
                                    _modifyXWJLangTip += startAdjustmentModeFailed;
                                    LogNC.LogErr(startAdjustmentModeFailed);
                                }
                            }
                            bool langSet = _caliFunction.SetBoxLanguage(box);
                            if (!langSet)
                            {
                                string errmsg = string.Format("下位机{0}修改语言失败,返回码:{1},返回信息:{2}\n接口地址:{3}\n", box.xwjID, registerResult.code, registerResult.message, url);
                                _modifyXWJLangTip += errmsg;
                                LogNC.LogErr(errmsg);
                            }
                            else
                            {
                                string msg = string.Format("下位机{0}修改语言为{1}成功\n", box.xwjID, result);
                                _modifyXWJLangTip += msg;
                                dicXWJLangTip[upload.guid] = result;
                                LogNC.LogHit(msg);
                                _dicXWJLangIsTrue[guid] = true;
                            }
                            // Adjust mode is exited and the channels are released whether or not
                            // the write worked. This is why the false return for a failed write
                            // waits until after this loop.
                            for (int channel = box.LogicStart; channel < box.LogicChannelNum; channel++)
                            {
                                if (!_caliFunction.ChlEndCali(box, channel + 1))
                                {
                                    string msg = string.Format("{0} 通道{1} 退出调整模式失败", box, (channel + 1));
                                    _modifyXWJLangTip += msg;
                                    LogNC.LogErr(msg);
                                }
                            }
                            _caliFunction.QccupyAllXwjChl(box, false);
                            if (!langSet)
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        string err = string.Format("下位机{0}修改语言失败,返回码:{1},返回信息:{2}\n接口地址:{3}\n", box.xwjID, registerResult.code, registerResult.message, url);
                        _modifyXWJLangTip += err;
                        LogNC.LogErr(err);
                        return false;
                    }

                }
                else
                {
                    string err = string.Format("下位机{0}修改语言失败:ERP网络错误\n接口地址:{1}\n", box.xwjID, url);
                    _modifyXWJLangTip += err;
                    LogNC.LogErr(err);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                _modifyXWJLangTip += ex.ToString();
                return false;
            }
        }
        #endregion

        #region 获取WO号与语言
        /// <summary>
        /// Requests a fresh access token on every call; nothing is cached. The signature is the
        /// SHA-256 digest, from Security.Sha, of the client code, the comma-joined scope list and
        /// the client secret, concatenated in that order. The request has a 3-second timeout, and
        /// success is reply code 0, not 200.
        /// </summary>
        private bool GetMesToken(out string token)
        {
            token = "";
            try
            {
                //向BI系统发送获取Token请求
                string ClientCode = "<CLIENT_CODE>";
                string scope = "xy.service.api";
                string clientSecert = "<CLIENT_SECRET>";

                GUIDLoginType GUIDLoginData = new GUIDLoginType();
                GUIDLoginData.ClientCode = ClientCode;
                GUIDLoginData.Scope = new string[] { scope };
                string NameAndSecret = ClientCode + string.Join(",", new string[] { scope }) + clientSecert;
                GUIDLoginData.Signature = Security.Sha(NameAndSecret, null, Security.EncryptType.SHA256);
                string postData = JsonConvert.SerializeObject(GUIDLoginData);

                var client = new RestSharp.RestClient("http://identity.example/v1/token");
                client.Timeout = 3000;
                var request = new RestSharp.RestRequest(RestSharp.Method.POST);
                request.AddHeader("Content-Type", "application/json");
                request.AddParameter("application/json", postData, RestSharp.ParameterType.RequestBody);
                RestSharp.IRestResponse response = client.Execute(request);
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    LogNC.LogErr(string.Format("从BI系统获取Token" + Resource.login + Resource.failed + ":{0}", Common.Resource.Resource.networkErr));
                    return false;
                }
                var respJson = response.Content;
                GUIDLoginRes loginResult = JsonConvert.DeserializeObject<GUIDLoginRes>(respJson);
                if (loginResult.code == 0)
                {
                    LogNC.LogHit(string.Format("从BI系统获取Token" + Resource.login + Resource.success + "," + Resource.ReturnMessage + ":{0}", loginResult.message));
                    token = loginResult.data.accessToken;
                    return true;
                }
                LogNC.LogErr(string.Format("从BI系统获取Token" + Resource.login + Resource.failed + "," + Resource.ReturnMessage + ":{0}", loginResult.message));
                return false;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 绑定GUID和WO号的接口
        /// </summary>
        /// <param name="dicXWJGUIDandWO"></param>
        /// <returns></returns>
        private bool BindWOAndGUIDByMes(Dictionary<string, string> dicXWJGUIDandWO)
        {
            try
            {
                //Mes登录获取Token
                string token;
                if (!GetMesToken(out token))
                {
                    string url = "http://identity.example/v1/token";
                    string rs = string.Format("绑定GUID和WO失败:MES登录接口获取token错误\n接口地址:{0}\n", url);
                    _modifyXWJLangTip += rs;
                    LogNC.LogErr(rs);
                    return false;
                }
                string url2 = "http://service.example/common/DevGuidBindWO";
                ListBindWoAndGUID upload = new ListBindWoAndGUID();
                upload.devBindInfo = new List<WoAndGUIDBindInfo>();
                foreach (var item in dicXWJGUIDandWO)
                {
                    WoAndGUIDBindInfo tempInfo = new WoAndGUIDBindInfo();
                    tempInfo.guid = item.Key;
                    tempInfo.wo = item.Value;
                    tempInfo.creator = ReadIni_GetCaliTaskID("account", "");
                    upload.devBindInfo.Add(tempInfo);
                }
                string postData = JsonConvert.SerializeObject(upload);
                LogNC.LogHit(string.Format("绑定GUID和WO接口:{0}\n上传参数:{1}", url2, postData));
                var client = new RestSharp.RestClient(url2);
                client.Timeout = 3000;
                var request = new RestSharp.RestRequest(RestSharp.Method.POST);
                // The token is placed in the Authorization header exactly as received, with no
                // scheme prefix added.
                request.AddHeader("Authorization", token);
                request.AddHeader("Content-Type", "application/json");
                request.AddParameter("application/json", postData, RestSharp.ParameterType.RequestBody);
                var stats2 = client.Execute(request);
                var respJson = stats2.Content;
                WoAndGUIDBindRes uploadRes = JsonConvert.DeserializeObject<WoAndGUIDBindRes>(respJson);
                if (uploadRes != null)
                {
                    if (uploadRes.code == 0)
                    {
                        string logstr = string.Format("绑定GUID和WO成功,返回信息:{0}\n", uploadRes.message);
                        LogNC.LogHit(logstr);
                        _modifyXWJLangTip += logstr;
                    }
                    else
                    {
                        string logstr = string.Format("绑定GUID和WO失败,返回信息:{0}\n", uploadRes.message);
                        LogNC.LogErr(logstr);
                        _modifyXWJLangTip += logstr;
                        return false;
                    }
                    return true;
                }
                string err = string.Format("绑定GUID和WO接口调用失败,返回码:{0}\n接口地址:{1}\n", stats2.StatusCode, url2);
                LogNC.LogErr(err);
                _modifyXWJLangTip += err;

                return false;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                _modifyXWJLangTip += ex.ToString();
                return false;
            }

        }

        /// <summary>
        /// 根据GUID获取WO号和下位机语言
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        private bool GetWOAndLanguageByGUID(CailBox box)
        {
            try
            {
                string token;
                if (!GetMesToken(out token))
                {
                    string url = "http://identity.example/v1/token";
                    string rs = string.Format("根据GUID获取WO号和下位机语言失败:MES登录接口获取token错误\n接口地址:{0}\n", url);
                    _modifyXWJLangTip += rs;
                    LogNC.LogErr(rs);
                    return false;
                }
                string url2 = "http://service.example/common/DevGetWOByGuid";
                List<string> upload = new List<string>();

                string guid = (box.UniqueGUID == null) ? "" : BitConverter.ToString(box.UniqueGUID).Replace("-", "");
                // The GUID is added to the request list before the empty check. An empty GUID
                // therefore still costs a token request before the method returns false.
                upload.Add(guid);
                if (string.IsNullOrEmpty(guid))
                {
                    LogNC.LogErr(string.Format("根据GUID获取WO号和下位机语言失败:下位机GUID为空"));
                    return false;
                }

                string postData = JsonConvert.SerializeObject(upload);
                LogNC.LogHit(string.Format("根据GUID获取WO号和下位机语言接口:{0}\n上传参数:{1}", url2, postData));
                var client = new RestSharp.RestClient(url2);
                client.Timeout = 3000;
                var request = new RestSharp.RestRequest(RestSharp.Method.POST);
                request.AddHeader("Authorization", token);
                request.AddHeader("Content-Type", "application/json");
                request.AddParameter("application/json", postData, RestSharp.ParameterType.RequestBody);
                var stats2 = client.Execute(request);
                var respJson = stats2.Content;

                GetWOAndLanguageRes uploadRes = JsonConvert.DeserializeObject<GetWOAndLanguageRes>(respJson);
                if (uploadRes != null)
                {
                    if (uploadRes.code == 0)
                    {
                        if (uploadRes.data.devBindInfo.Count != 0)
                        {
                            // With several entries, each one overwrites the dictionary values and
                            // the box's SerialNumber, so the last entry wins. The language step
                            // runs once per entry.
                            foreach (var item in uploadRes.data.devBindInfo)
                            {
                                _dicXWJWOandLang[guid] = item;
                                _dicBoxWOandLang[box] = item;
                                box.SerialNumber = item.wo;
                                LogNC.LogHit(string.Format(ResourceN.xwjGetWoCuccess, item.wo, box.xwjID, item.guid, item.lg));
                                // An empty or whitespace label skips the language step entirely
                                // and leaves the status unchanged.
                                if (!string.IsNullOrWhiteSpace(_dicXWJWOandLang[guid].lg))
                                {
                                    string value = box.DeviceLanguageIsChinese();
                                    // A change happens only when the device reports "EN" and the
                                    // label is "中文", or the device reports "CN" and the label is
                                    // "英文". Any other label, including an unknown one, falls to
                                    // the branch below and is marked as correct.
                                    if ((value == "EN" && _dicXWJWOandLang[guid].lg == "中文") ||
                                        (value == "CN" && _dicXWJWOandLang[guid].lg == "英文"))
                                    {
                                        bool flag = _dicXWJWOandLang[guid].lg == "中文";
                                        box.SetDeviceLanguage(flag);
                                        _caliFunction.QccupyAllXwjChl(box, true);
                                        for (int channel = box.LogicStart; channel < box.LogicChannelNum; channel++)
                                        {
                                            if (!_caliFunction.ChlStartCali(box, channel + 1))
                                            {
                                                string errmsg = string.Format(Resource2.ChannelAdjustmentModeFailed, box, (channel + 1));
                                                LogNC.LogErr(errmsg);
                                                _modifyXWJLangTip += errmsg;
                                            }
                                        }
                                        // Unlike CallInterface_Language, which returns false, a
                                        // failed write here is only logged: adjust mode is exited,
                                        // the channels are released, and the method returns true.
                                        if (!_caliFunction.SetBoxLanguage(box))
                                        {
                                            string errmsg = string.Format(Resource1.xwjChangeLanguageFail, box.xwjID);
                                            LogNC.LogErr(errmsg);
                                            _modifyXWJLangTip += errmsg;
                                        }
                                        else
                                        {
                                            string msg = string.Format(Resource1.xwjChangeLanguageSuccess, box.xwjID, _dicXWJWOandLang[guid].lg);
                                            LogNC.LogHit(msg);
                                            _modifyXWJLangTip += msg;
                                            dicXWJLangTip[guid] = _dicXWJWOandLang[guid].lg;
                                            _dicXWJLangIsTrue[guid] = true;
                                        }
                                        // As in CallInterface_Language, every channel leaves
                                        // adjust mode and the channels are released whatever the
                                        // write result was.
                                        for (int channel = box.LogicStart; channel < box.LogicChannelNum; channel++)
                                        {
                                            if (!_caliFunction.ChlEndCali(box, channel + 1))
                                            {
                                                string errmsg = string.Format(Resource2.ChlExitAdjustModFail, box, (channel + 1));
                                                LogNC.LogErr(errmsg);
                                                _modifyXWJLangTip += errmsg;
                                            }
                                        }
                                        _caliFunction.QccupyAllXwjChl(box, false);
                                    }
                                    else
                                    {
                                        string msg = string.Format(Resource2.xwjLanguageNotChange, box.xwjID, _dicXWJWOandLang[guid].lg);
                                        _modifyXWJLangTip += msg;
                                        LogNC.LogHit(msg);
                                        _dicXWJLangIsTrue[guid] = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            string errmsg = string.Format(ResourceN.xwjGetWoFail, box.xwjID, uploadRes.message, url2);
                            LogNC.LogErr(errmsg);
                            _modifyXWJLangTip += errmsg;
                            return false;
                        }
                    }
                    else
                    {
                        string errmsg = string.Format(ResourceN.xwjGetWoFail, box.xwjID, uploadRes.message, url2);
                        LogNC.LogErr(errmsg);
                        _modifyXWJLangTip += errmsg;
                        return false;
                    }

                }
                else
                {
                    string errmsg = string.Format("下位机{0}获取WO号失败,返回码:{1}\n接口地址:{2}\n", box.xwjID, stats2.StatusCode, url2);
                    LogNC.LogErr(errmsg);
                    _modifyXWJLangTip += errmsg;

                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                _modifyXWJLangTip += ex.ToString();
                return false;
            }
        }

        #endregion

        /// <summary>
        /// 更新语言修改日志
        /// </summary>
        /// <param name="guid"></param>
        /// <param name="lang_type"></param>
        /// <returns></returns>
        private bool Call_AddXWJVersionLog(string guid, string lang_type)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(_Token_Language))
                {
                    if (!CheckSwaggerLogin_Language())
                    {
                        string loginUrl = "http://erp-api.example:9696/api/Check/Login";
                        string rs = string.Format("上传下位机语言修改日志失败:ERP登录接口获取token错误\n接口地址:{0}\n", loginUrl);
                        _modifyXWJLangTip += rs;
                        LogNC.LogErr(rs);
                        frmMessageBox.Show(rs, Common.Resource.Resource.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }



                ModifyXWJLanginfo info = new ModifyXWJLanginfo();
                info.guid = guid;

                //下位机链路计算机名字
                info.computerName = System.Net.Dns.GetHostName();

                info.userId = ReadIni_GetCaliTaskID("account", "");

                info.version = lang_type;

                string url = "http://erp-api.example:9696/api/Material/AddXWJVersionLog";

                var client = new RestSharp.RestClient(url);
                client.Timeout = 3000;
                var request = new RestSharp.RestRequest(RestSharp.Method.GET);
                request.AddHeader("X-Token", _Token_Language);

                // The JSON text is used only in the success log line. The request itself sends the
                // same fields as query parameters.
                string postData = JsonConvert.SerializeObject(info);
                request.AddParameter("guid", guid);
                request.AddParameter("computerName", info.computerName);
                request.AddParameter("userId", info.userId);
                request.AddParameter("version", lang_type);

                var stats1 = client.Execute(request);

                SwaggerUploadRes_Language registerResult = JsonConvert.DeserializeObject<SwaggerUploadRes_Language>(stats1.Content);
                if (registerResult.code == 200)
                {
                    LogNC.LogHit(string.Format("上传语言修改日志:{0},返回码:{1},返回信息:{2}", postData, registerResult.code, registerResult.message));
                }
                else
                {
                    string rs = string.Format("上传语言修改日志失败,返回码:{0},返回信息:{1}\n接口地址:{2}\n", registerResult.code, registerResult.message, url);
                    _modifyXWJLangTip += rs;
                    LogNC.LogErr(rs);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr(ex.ToString());
                _modifyXWJLangTip += ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// 读取Ini
        /// </summary>
        /// <param name="strKey"></param>
        /// <param name="strDefault"></param>
        /// <returns></returns>
        public string ReadIni_GetCaliTaskID(string strKey, string strDefault)
        {
            return IniFile.Read(BTS.ConfigDir() + "\\GetCaliTaskID.ini", "BTS", strKey, strDefault, 1024);
        }
    }
}
