using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.NewCali;
using Network;
using Newtonsoft.Json.Linq;
using NwCaliEx.BLL;

namespace NwCaliEx.Models
{
    /// <summary>
    /// The new box model's link to the devices (<see cref="CmdManage"/>) and to the web services
    /// (<see cref="WebManage"/>).
    /// </summary>
    public class CaliProcess
    {
        public CaliCmdManage CmdManage { get; private set; }
        public CaliWebManage WebManage { get; private set; }

        public CaliProcess(List<Client> listClient)
        {
            CmdManage = new CaliCmdManage(new CaliFunction(listClient));
            WebManage = new CaliWebManage();
        }

        /// <summary>Whether the logged-in account is a quality-inspection account.</summary>
        public bool IsQualityAccount()
        {
            return WebManage.IsQuality;
        }
    }

    /// <summary>Device commands of the new box model.</summary>
    public class CaliCmdManage
    {
        private readonly CaliFunction _caliFunction;

        public CaliCmdManage(CaliFunction caliFunction)
        {
            _caliFunction = caliFunction;
        }

        private static bool Try(string what, Action action)
        {
            return CaliFunction.Run("CaliCmdManage " + what, action);
        }

        /// <summary>Occupies or releases every channel of the box.</summary>
        public bool QccupyXwjAllChl(CaliXwjBox box, bool bOccupy)
        {
            return Try("QccupyXwjAllChl", () => _caliFunction.Send(box.Dev, box.Dev.DevID, box.XwjID, "occupy", new JObject { ["chl"] = 0, ["on"] = bOccupy }));
        }

        /// <summary>Writes the serial number and appearance check of a box.</summary>
        public bool SetSerial(CaliXwjBox box, SerialSave save)
        {
            return Try("SetSerial", () => _caliFunction.Send(box.Dev, box.Dev.DevID, box.XwjID, "setSerial", new JObject
            {
                ["serial"] = new JObject { ["SerialNumber"] = save.SerialNumber, ["NormalFlag"] = save.Normalflag, ["AbnormalString"] = save.AbnormalString },
            }));
        }

        /// <summary>Whether the box has finished the zero-point calibration it was last asked for.</summary>
        public bool ZeroPointCaliDone(CaliXwjBox box)
        {
            bool done = false;
            Try("ZeroPointCaliDone", () => done = (bool)_caliFunction.Send(box.Dev, box.Dev.DevID, box.XwjID, "zeroDone")["done"]);
            return done;
        }

        /// <summary>Writes the measurement settings of a multimeter box (<see cref="CaliXwjBox.XwjMultimeter"/>).</summary>
        public bool SetConfigMultimeterXwjInfo(CaliXwjBox box)
        {
            MultimeterInfo m = box.XwjMultimeter;
            return Try("SetConfigMultimeterXwjInfo", () => _caliFunction.Send(box.Dev, box.Dev.DevID, box.XwjID, "setMeterConfig",
                new JObject { ["values"] = new JArray(m.MeterVoltRange, m.MeterVoltPrecision, m.MeterCurrRange, m.MeterCurrPrecision) }));
        }
    }

    /// <summary>
    /// The login to the web services, as kept in <c>GetCaliTaskID.ini</c>: its token, and whether
    /// the account is a quality-inspection one (key Quality = 1).
    /// </summary>
    public class CaliWebManage
    {
        public enum TokenTypes
        {
            MES,
            ERP,
        }

        public bool IsQuality
        {
            get { return CaliRTData_Upload.ReadIni_GetCaliTaskID("Quality", "") == "1"; }
        }

        public bool IsLogin
        {
            get { return LookToken(TokenTypes.ERP).Length > 0; }
        }

        /// <summary>The token of the service; empty when not logged in to it (the MES has no login here).</summary>
        public string LookToken(TokenTypes type)
        {
            return type == TokenTypes.ERP ? CaliRTData_Upload.ReadIni_GetCaliTaskID("Token", "").Trim() : string.Empty;
        }
    }
}
