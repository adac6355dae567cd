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

        /// <summary>Writes the measurement settings of a multimeter box (<see cref="CaliXwjBox.XwjMultimeter"/>).</summary>
        public bool SetConfigMultimeterXwjInfo(CaliXwjBox box)
        {
            MultimeterInfo m = box.XwjMultimeter;
            return Try("SetConfigMultimeterXwjInfo", () => _caliFunction.Send(box.Dev, box.Dev.DevID, box.XwjID, "setMeterConfig",
                new JObject { ["values"] = new JArray(m.MeterVoltRange, m.MeterVoltPrecision, m.MeterCurrRange, m.MeterCurrPrecision) }));
        }
    }

    /// <summary>
    /// The tokens of the web services the user is logged in to. Nothing in the program logs in
    /// yet, so no token is held and the uploads that need one are skipped.
    /// </summary>
    public class CaliWebManage
    {
        public enum TokenTypes
        {
            MES,
            ERP,
        }

        private readonly Dictionary<TokenTypes, string> _tokens = new Dictionary<TokenTypes, string>();

        public bool IsQuality;

        public bool IsLogin
        {
            get { return _tokens.Values.Any(t => !string.IsNullOrEmpty(t)); }
        }

        /// <summary>The token of the service; empty when not logged in to it.</summary>
        public string LookToken(TokenTypes type)
        {
            string token;
            return _tokens.TryGetValue(type, out token) ? token : string.Empty;
        }
    }
}
