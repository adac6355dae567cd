/*
 * Request and answer bodies exchanged with the web services as JSON, written as plain public
 * fields. Most services pair a request type with a ...Res type that carries a status (code and
 * message, or Success and ErrorMessage) and, where there is one, a data object such as a token, a
 * list of task ids or bindings. The status field's type differs by service: code is an int in some
 * answers and a string in others, so each Res type must match its own service. DefaultCaliInfo is
 * the one type with behaviour: it lets a job report its messages when no window is there to show
 * them.
 */
using System;
using System.Collections.Generic;
using Common.Cail;

namespace Common
{
    // Request and answer bodies (JSON) of the web services the program calls.

    public class XWJModifyLangUpload
    {
        public string devGuid;
        public string language;
        public string productGuid;
        public bool switchStatus;
        public string switchUser;
        /// <summary>
        /// Sent together with switchStatus and switchUser, so the record says who changed the
        /// language setting and when.
        /// </summary>
        public DateTime switchDateTime;
    }

    public class XWJModifyLangRes
    {
        public int code;
        public string message;
    }

    public class SwaggerLoginType
    {
        public string account;
        public string password;
        public string systemKey;
    }

    public class SwaggerLoginRes
    {
        public int code;
        public string message;
        public SwaggerTokenData data;
    }

    public class SwaggerTokenData
    {
        public string token;
    }

    public class BindGUIDAndSnUpload
    {
        public string guid;
        public string Sn;
    }

    public class SwaggerUploadType
    {
        public string guid;
    }

    public class SwaggerUploadRes_Language
    {
        public int code;
        public string message;
        public SwaggerLanguageData data;
    }

    public class SwaggerLanguageData
    {
        public string lang;
    }

    public class GUIDLoginType
    {
        public string ClientCode;
        public string[] Scope;
        public string Signature;
    }

    public class GUIDLoginRes
    {
        public int code;
        public string message;
        public GUIDLoginData data;
    }

    public class GUIDLoginData
    {
        public string accessToken;
    }

    public class ListBindWoAndGUID
    {
        public List<WoAndGUIDBindInfo> devBindInfo;
    }

    public class WoAndGUIDBindInfo
    {
        public string guid;
        public string wo;
        public string creator;
    }

    public class WoAndGUIDBindRes
    {
        public int code;
        public string message;
    }

    public class GetWOAndLanguageRes
    {
        public int code;
        public string message;
        public WOAndLanguageData data;
    }

    public class WOAndLanguageData
    {
        public List<WOAndeLangBind> devBindInfo;
    }

    public class ModifyXWJLanginfo
    {
        public string guid;
        public string computerName;
        public string userId;
        public string version;
    }
}

namespace Common
{
    public class SelronixLoginType
    {
        public string account;
        public string password;
        public string appKey;
    }

    public class NsaapResponeType
    {
        /// <summary>
        /// A string here, unlike the int code of the other answers, so it is not compared with the
        /// numeric codes.
        /// </summary>
        public string code;
        public string message;
        public string token;
    }

    public class NsaapFileResType
    {
        public string code;
        public string message;
    }

    public class GetAssetsByMesReq
    {
        public bool Success;
        public AssetsDetailModel Data;
        public string ErrorCode;
        public string ErrorMessage;
    }

    public class CaliPointDetail
    {
        public string type;
        public double range;
        public double value;
    }

    public class CalitaskUpload_info
    {
        public string mid_guid;
        public string mid_ver;
        public string low_guid;
        public string low_ver;
        public int chl_id;
        /// <summary>
        /// Created empty so that a new work entry can be filled with Add without checking for null.
        /// </summary>
        public List<string> kits = new List<string>();
    }

    public class GetCaliTaskIDUpload
    {
        public long multimeter_online_time;
        public string production_code;
        public int task_type;
        public string computer_name;
        public string calibration_ver;
        public short cali_point_set;
        /// <summary>
        /// The point, detail, works and range map collections start empty, so an upload built field
        /// by field never sends them as null.
        /// </summary>
        public List<CaliPointDetail> cali_point_detail = new List<CaliPointDetail>();
        public int business_model;
        public List<CalitaskUpload_info> works = new List<CalitaskUpload_info>();
        public float current_precis_range;
        public float voltage_precis_range;
        public string lang_set;
        public bool assets_from_bi;
        /// <summary>
        /// Maps a range name to a list of doubles, one list per key.
        /// </summary>
        public Dictionary<string, List<double>> range_kit_map = new Dictionary<string, List<double>>();
        public int unit_id;
    }

    public class GetAllCaliTaskIDRes
    {
        public bool success;
        public string message;
        /// <summary>
        /// Each task id comes with its own list of sub-task ids.
        /// </summary>
        public List<CaliTaskIDData> data;
    }

    public class CaliTaskIDData
    {
        public long task_id;
        public List<CaliSubTask> sub_tasks;
    }

    public class CaliSubTask
    {
        public long sub_task_id;
    }

    public class GetAssetsOwnerRes
    {
        public bool Success;
        public string ErrorMessage;
        public List<AssetsOwner> Data;
    }

    public class AssetsOwner
    {
        public string AssetsNo;
        public string DepUserName;
    }

    public class UpdateAssetsUsageRecordReq
    {
        public DateTime UsageTime;
        public string CurrentOrderCode;
        public string UserAccount;
        /// <summary>
        /// A single usage record can carry several asset numbers.
        /// </summary>
        public List<string> AssetsNo = new List<string>();
        public string UserName;
        public int Type;
    }

    public class UpdateAssetsUsageRes
    {
        public bool Success;
        public string ErrorMessage;
    }

    /// <summary>Writes the messages of a job to the program log only.</summary>
    public class DefaultCaliInfo : ITipLog
    {
        /// <summary>
        /// Puts the level in front of the message, separated by a space, and hands the line to
        /// LogNC.LogHit. The user is never shown anything.
        /// </summary>
        public void SendTip(Log.Leaver leaver, string strMsg)
        {
            LogNC.LogHit(leaver + " " + strMsg);
        }
    }
}
