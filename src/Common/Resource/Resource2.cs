namespace Common.Resource
{
    /// <summary>
    /// String table (English).
    /// </summary>
    public static class Resource2
    {
        public static string AutoWndTipFormat6 { get { return "Auto wnd tip format6: {0}, {1}"; } }
        public static string AutoWndTipFormat7 { get { return "Auto wnd tip format7: {0}, {1}"; } }
        public static string AutoWndTipFormat8 { get { return "Auto wnd tip format8: {0}, {1}"; } }
        public static string ChannelAdjustmentMode { get { return "Channel adjustment mode: {0}, {1}"; } }
        public static string ChannelAdjustmentModeFailed { get { return "Channel adjustment mode failed: {0}, {1}"; } }
        public static string chlExitAdjustModeFailFormat { get { return "Chl exit adjust mode fail format: {0}, {1}"; } }
        public static string chlExitAdjustModeFormat { get { return "Chl exit adjust mode format: {0}, {1}"; } }
        public static string ChlExitAdjustModFail { get { return "Chl exit adjust mod fail: {0}, {1}"; } }
        public static string exportSetErrTipFormat { get { return "Export set err tip format: {0}, {1}"; } }
        public static string NotTheOwer { get { return "Not the ower: {0}, {1}"; } }
        public static string queryZeroCaliCountFormat { get { return "Query zero cali count format: {0}, {1}"; } }
        public static string selStandardSourceErrTipFormat1 { get { return "Sel standard source err tip format1: {0}, {1}"; } }
        public static string selStandardSourceErrTipFormat2 { get { return "Sel standard source err tip format2: {0}, {1}"; } }
        public static string SmallestTURValuNotGreaterThan { get { return "Smallest TUR valu not greater than: {0}, {1}"; } }
        public static string ValueInRowAndColumn { get { return "Value in row and column: {0}, {1}"; } }
        public static string xwjLanguageNotChange { get { return "Xwj language not change: {0}, {1}"; } }
    }
}
