using Common;

namespace NwCaliEx.BLL
{
    /// <summary>
    /// Calibration data for the task server, and the task settings it keeps in
    /// <c>GetCaliTaskID.ini</c>.
    /// </summary>
    public class CaliRTData_Upload
    {
        /// <summary>A key of section [BTS] of <c>GetCaliTaskID.ini</c> in the settings folder.</summary>
        public static string ReadIni_GetCaliTaskID(string strKey, string strDefault)
        {
            return IniFile.Read(BTS.ConfigDir() + "\\GetCaliTaskID.ini", "BTS", strKey, strDefault, 1024);
        }
    }
}
