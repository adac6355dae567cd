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
    /// Commands to the boxes of the new box model, through the same BTS servers as the old one.
    /// A command that fails is logged and answers false.
    /// </summary>
    public class XwjHelper
    {
        private readonly CaliFunction _caliFunction;

        public XwjHelper(List<Client> listClient)
        {
            _caliFunction = new CaliFunction(listClient);
        }

        private bool Try(string what, Action action)
        {
            try
            {
                action();
                return true;
            }
            catch (Exception ex)
            {
                LogNC.LogErr("XwjHelper " + what + " Exception:" + ex.Message);
                return false;
            }
        }

        /// <summary>Reads the 8 auxiliary temperature offsets (tenths of °C) into <see cref="CaliXwjBox.TempOffset"/>.</summary>
        public bool GetAuxTempOffset(CaliXwjBox box)
        {
            return Try("GetAuxTempOffset", () =>
            {
                JObject reply = _caliFunction.Send(box.Dev, box.Dev.DevID, box.XwjID, "getTempOffset");
                box.TempOffset = reply["values"].Select(v => (short)v).ToArray();
            });
        }

        /// <summary>Writes the 8 auxiliary temperature offsets (tenths of °C).</summary>
        public bool SetAuxTempOffset(CaliXwjBox box, short[] arrayTempOffset)
        {
            return Try("SetAuxTempOffset", () =>
            {
                _caliFunction.Send(box.Dev, box.Dev.DevID, box.XwjID, "setTempOffset", new JObject { ["values"] = new JArray(arrayTempOffset) });
                box.TempOffset = (short[])arrayTempOffset.Clone();
            });
        }
    }
}
