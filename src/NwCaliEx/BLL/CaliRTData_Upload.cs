using System.Collections.Generic;
using Common;
using Common.Cail;

namespace NwCaliEx.BLL
{
    /// <summary>
    /// Calibration data for the task server, and the task settings it keeps in
    /// <c>GetCaliTaskID.ini</c>.
    /// </summary>
    public class CaliRTData_Upload
    {
        /// <summary>Calibration points waiting to be uploaded.</summary>
        public readonly List<CaliGridDate> listRTData = new List<CaliGridDate>();

        public void AddUploadRTData(CaliGridDate data)
        {
            lock (listRTData)
            {
                listRTData.Add(data);
            }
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
    }
}
