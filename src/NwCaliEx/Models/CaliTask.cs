using System;
using System.Collections.Generic;
using System.IO;
using Common;
using Common.NewCali;
using Newtonsoft.Json;

namespace NwCaliEx.Models
{
    /// <summary>
    /// A calibration task of the new box model: tells when calibration begins and ends, and keeps
    /// what the user entered about the boxes.
    /// </summary>
    public class CaliTask
    {
        private readonly CaliProcess _caliProcess;

        public event Action CaliBeginEvent;
        public event Action CaliEndEvent;
        /// <summary>The latest sampled values, as text.</summary>
        public event Action<string> actSamplEvent;

        public CaliTask(CaliProcess caliProcess)
        {
            _caliProcess = caliProcess;
        }

        /// <summary>
        /// Writes the serial numbers and appearance checks to the boxes (matched by GUID) and keeps
        /// each as <c>GuidToSerial\{GUID}.json</c>; <paramref name="msg"/> tells the user the result.
        /// </summary>
        public bool ModifySerial(List<CaliXwjBox> listBox, List<SerialSave> listSave, out string msg)
        {
            try
            {
                Directory.CreateDirectory("GuidToSerial");
                msg = string.Empty;
                foreach (SerialSave save in listSave)
                {
                    CaliXwjBox box = listBox.Find(b => b.GetGuidStr() == save.Guid);
                    if (box == null || !_caliProcess.CmdManage.SetSerial(box, save))
                    {
                        msg = Common.Resource.Resource.SerialNum + " " + Common.Resource.Resource.failed + ": " + box;
                        return false;
                    }
                    File.WriteAllText(Path.Combine("GuidToSerial", save.Guid + ".json"), JsonConvert.SerializeObject(save));
                    msg += box + ": " + Common.Resource.Resource.SerialNum + Common.Resource.Resource.SetSuccessfully + "\n";
                }
                return true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr("CaliTask ModifySerial Exception:" + ex.ToString());
                msg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Uploads the auxiliary zero-point result of a thermocouple box once the box has finished
        /// its calibration (up to 30 s); it needs a logged-in web service.
        /// </summary>
        public bool ZeroPointCaliResult_Upload(CaliXwjBox box, out string errinfo)
        {
            if (!_caliProcess.WebManage.IsLogin)
            {
                errinfo = Common.Resource.Resource.erpNotLogin;
                return false;
            }
            bool done = false;
            for (DateTime end = DateTime.Now.AddSeconds(30); !done && DateTime.Now < end; System.Threading.Thread.Sleep(100))
            {
                done = _caliProcess.CmdManage.ZeroPointCaliDone(box);
            }
            bool ok = NwCaliEx.BLL.AuxZeroPointCaliResult_Up.Upload(new
            {
                production_code = box.SerialNumber,
                low_guid = box.GetGuidStr(),
                mid_ip = box.Dev.IP,
                unit_id = box.XwjID,
                temp_type = box.TempRange.TempType.ToString(),
                success = done,
            });
            errinfo = NwCaliEx.BLL.AuxZeroPointCaliResult_Up._strErr;
            return ok;
        }
    }
}
