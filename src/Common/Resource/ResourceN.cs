namespace Common.Resource
{
    /// <summary>
    /// String table (English).
    /// </summary>
    public static class ResourceN
    {
        public static string AutoWndFormatTip1 { get { return "Auto wnd format tip1: {0}, {1}, {2}"; } }
        public static string AutoWndFormatTip10 { get { return "Auto wnd format tip10: {0}, {1}"; } }
        public static string AutoWndFormatTip11 { get { return "Auto wnd format tip11: {0}, {1}, {2}"; } }
        public static string AutoWndFormatTip12 { get { return "Auto wnd format tip12: {0}, {1}"; } }
        public static string AutoWndFormatTip2 { get { return "Auto wnd format tip2: {0}, {1}"; } }
        public static string AutoWndFormatTip9 { get { return "Auto wnd format tip9: {0}, {1}, {2}"; } }
        public static string GetCaliDataStepN { get { return "Get cali data step n: {0}, {1}, {2}, {3}"; } }
        public static string RowColumnValueFormatError { get { return "Row column value format error: {0}, {1}, {2}"; } }
        public static string RowColumnValuePatternFormatError { get { return "Row column value pattern format error: {0}, {1}, {2}"; } }
        public static string RowColumnValueRangeFormatError { get { return "Row column value range format error: {0}, {1}, {2}"; } }
        public static string TextDevWoAndGUIDAndLangInfo { get { return "Work order: {0}\r\nRange: {1}\r\nBox ID: {2}\r\nGUID: {3}\r\nLanguage: {4}"; } }
        public static string TextDevWoAndGUIDInfo { get { return "Work order: {0}\r\nRange: {1}\r\nBox ID: {2}\r\nGUID: {3}"; } }
        public static string xwjGetWoCuccess { get { return "Xwj get wo cuccess: {0}, {1}, {2}, {3}"; } }
        public static string xwjGetWoFail { get { return "Xwj get wo fail: {0}, {1}, {2}"; } }
    }
}
