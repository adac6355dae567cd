/*
 * Provides English message templates with up to five placeholders, as constant read-only static
 * properties that the caller formats.
 */
namespace Common.Resource
{
    /// <summary>
    /// String table (English).
    /// </summary>
    public static class ResourceN
    {
        public static string AutoWndFormatTip1 { get { return "Shunt asset query refused: {0} {1} ({2})"; } }
        public static string AutoWndFormatTip10 { get { return "Login failed with status {0} ({1})"; } }
        public static string AutoWndFormatTip11 { get { return "Shunt calibration query refused: {0} {1} ({2})"; } }
        public static string AutoWndFormatTip12 { get { return "Shunt calibration query failed with status {0} ({1})"; } }
        public static string AutoWndFormatTip2 { get { return "Shunt asset query failed with status {0} ({1})"; } }
        /// <summary>
        /// Needs three arguments: {0} and {1} describe the failed request, and {2} names where the
        /// repeated login failed.
        /// </summary>
        public static string AutoWndFormatTip9 { get { return "Calibration task request failed with status {0}: {1}; logging in again at {2} failed"; } }
        public static string GetCaliDataStepN { get { return "{0}: no K/B read for {1}, range {2}, segment {3}"; } }
        /// <summary>
        /// The escaped quotes put literal double quotes around the offending text in {2}, for
        /// example: Row 3, column 2: "abc" is not a number.
        /// </summary>
        public static string RowColumnValueFormatError { get { return "Row {0}, column {1}: \"{2}\" is not a number"; } }
        public static string RowColumnValuePatternFormatError { get { return "Row {0}, column {1}: \"{2}\" is not a known type"; } }
        public static string RowColumnValueRangeFormatError { get { return "Row {0}, column {1}: \"{2}\" is not a range number"; } }
        /// <summary>
        /// Each \r\n starts a new line, so five arguments give five labelled lines. The next
        /// template is the same without the language line and needs only four arguments.
        /// </summary>
        public static string TextDevWoAndGUIDAndLangInfo { get { return "Work order: {0}\r\nRange: {1}\r\nBox ID: {2}\r\nGUID: {3}\r\nLanguage: {4}"; } }
        public static string TextDevWoAndGUIDInfo { get { return "Work order: {0}\r\nRange: {1}\r\nBox ID: {2}\r\nGUID: {3}"; } }
        public static string xwjGetWoCuccess { get { return "Work order {0} of box {1} (GUID {2}, language {3}) read"; } }
        public static string xwjGetWoFail { get { return "Box {0}: reading the work order failed: {1} ({2})"; } }
    }
}
