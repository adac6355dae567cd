/*
 * Keeps English message templates as read-only static properties; most of them take two or more
 * arguments. Their text is constant and is filled in by the caller's formatting call.
 */
namespace Common.Resource
{
    /// <summary>
    /// String table (English).
    /// </summary>
    public static class Resource2
    {
        public static string AutoWndTipFormat6 { get { return "Middle machine {0}, box {1}: the device has no serial number"; } }
        public static string AutoWndTipFormat7 { get { return "Calibration task request refused: {0} ({1})"; } }
        public static string AutoWndTipFormat8 { get { return "Calibration task request failed with status {0} ({1})"; } }
        /// <summary>
        /// In this group {0} comes before the word channel and {1} is the channel itself, so the
        /// arguments must be passed in that order.
        /// </summary>
        public static string ChannelAdjustmentMode { get { return "{0} channel {1}: calibration mode entered"; } }
        public static string ChannelAdjustmentModeFailed { get { return "{0} channel {1}: entering calibration mode failed"; } }
        public static string chlExitAdjustModeFailFormat { get { return "{0} channel {1}: leaving calibration mode failed"; } }
        public static string chlExitAdjustModeFormat { get { return "{0} channel {1}: calibration mode left"; } }
        /// <summary>
        /// Gives the same text as chlExitAdjustModeFailFormat.
        /// </summary>
        public static string ChlExitAdjustModFail { get { return "{0} channel {1}: leaving calibration mode failed"; } }
        public static string exportSetErrTipFormat { get { return "Two export rules write the same file: {0} and {1}"; } }
        public static string NotTheOwer { get { return "Asset {0} belongs to {1}, not to the user logged in"; } }
        public static string queryZeroCaliCountFormat { get { return "{0} channel {1}: zero point queried"; } }
        public static string selStandardSourceErrTipFormat1 { get { return "The calibration of multimeter {0} ({1}) has expired"; } }
        public static string selStandardSourceErrTipFormat2 { get { return "The calibration of shunt {0} ({1}) has expired"; } }
        /// <summary>
        /// Only {0} carries the 0.00 format, so a TUR of 2.5 against a limit of 4 reads as 2.50 and
        /// 4; the limit prints with its default formatting.
        /// </summary>
        public static string SmallestTURValuNotGreaterThan { get { return "The smallest TUR {0:0.00} is not greater than {1}"; } }
        /// <summary>
        /// The row and column are printed as given, so the callers decide whether the counts start
        /// at zero or one.
        /// </summary>
        public static string ValueInRowAndColumn { get { return "Wrong value in row {0}, column {1}"; } }
        public static string xwjLanguageNotChange { get { return "Box {0}: language {1} already set"; } }
    }
}
