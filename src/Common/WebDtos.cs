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
