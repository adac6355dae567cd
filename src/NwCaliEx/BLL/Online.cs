using System;
using System.Collections.Generic;
using Common;
using Common.Cail;
using Common.Resource;

namespace NwCaliEx.BLL
{
    /// <summary>
    /// The ERP link of the calibration pages: the login token, the work orders and languages bound
    /// to the boxes, and the multimeter assets in use.
    /// </summary>
    public class CaliOnline
    {
        public string ERPToken = string.Empty;
        public bool IsQuality;
        /// <summary>Work order and language of each box, by box GUID.</summary>
        public Dictionary<string, WOAndeLangBind> DicXWJWOandLang = new Dictionary<string, WOAndeLangBind>();
        /// <summary>Raised with the multimeter assets (by asset number) when they are known.</summary>
        public event Action<Dictionary<string, AssetsDetailModel>> actdicMutiMeterAssetInfo;

        public void UpdateERPInfo(string strERPToken, bool isQuality)
        {
            ERPToken = strERPToken ?? string.Empty;
            IsQuality = isQuality;
        }
    }

    /// <summary>
    /// Upload of an auxiliary box's zero-point calibration result. It needs the login token of the
    /// task server; no upload address is configured in this program, so with a token the upload
    /// is refused with a message too.
    /// </summary>
    public static class AuxZeroPointCaliResult_Up
    {
        public static string _strErr = string.Empty;

        public static bool ZeroPointCaliResult_Upload(CailBox box)
        {
            if (string.IsNullOrWhiteSpace(CaliRTData_Upload.ReadIni_GetCaliTaskID("Token", "")))
            {
                _strErr = Resource.erpNotLogin;
                return false;
            }
            _strErr = string.Format(Resource1.startZeroCaliFailTip, box) + ": no upload address";
            LogNC.LogWarning("AuxZeroPointCaliResult_Up " + _strErr);
            return false;
        }
    }

    /// <summary>The points of the automatic equipment adjustment.</summary>
    public class AutoEquipAdjust
    {
        public List<CaliGridDate> listCaliGridDate = new List<CaliGridDate>();
    }

    /// <summary>The points of the automatic accuracy check (first and second pass).</summary>
    public class AutoCaliAccu
    {
        public List<CaliGridDate> listCaliGridDate = new List<CaliGridDate>();
        public List<CaliGridDate> listSecondCaliGridDate = new List<CaliGridDate>();
    }

    /// <summary>The points of the wire-sequence (line) test.</summary>
    public class LineSequence
    {
        public List<CaliGridDate> listCaliGridDate = new List<CaliGridDate>();
    }
}
