/*
 * Holds English message templates as static read-only properties, and each getter returns a fixed
 * literal. The caller fills numbered placeholders such as {0}, typically through string.Format, so
 * the text of each property sets how many arguments that call must supply. The class keeps no
 * state, so its properties can be read from any thread and in any order.
 */
namespace Common.Resource
{
    /// <summary>
    /// String table (English).
    /// </summary>
    public static class Resource1
    {
        /// <summary>
        /// Every getter here is read-only and returns the same literal on each call. Changing the
        /// text changes what every caller shows, and adding a higher placeholder index raises the
        /// number of arguments string.Format needs, because a missing argument makes it throw
        /// FormatException.
        /// </summary>
        public static string AfterModifTemperaTypeAux { get { return "Temperature type of the auxiliary box changed to: {0}"; } }
        public static string AutoWndTipFormat17 { get { return "Calibration task ID: {0}"; } }
        public static string AutoWndTipFormat19 { get { return "No chosen multimeter can measure the current range {0}"; } }
        public static string AutoWndTipFormat20 { get { return "No chosen shunt fits the current range {0}"; } }
        public static string ChlEndCaliEndAdjus { get { return "Channel {0}: leaving calibration mode failed"; } }
        public static string ChlFailedEnterEndAdjustment { get { return "Channel {0}: entering calibration mode failed"; } }
        public static string ChlFailedOccupyEndAdjustment { get { return "Channel {0}: occupying the channel failed"; } }
        /// <summary>
        /// The placeholder sits after the whole instruction sentence, so whatever detail is passed
        /// is appended at the end of the message.
        /// </summary>
        public static string ClearEERestartSearchAgain { get { return "EEPROM cleared: restart the box and refresh the device tree. {0}"; } }
        public static string erpLoginFail { get { return "ERP login failed: {0}"; } }
        public static string ExportDataContentInRowTableCannotBeEmpty { get { return "Row {0} of the export rules has an empty field"; } }
        public static string exportKbVal { get { return "K/B values exported to {0}"; } }
        public static string LineNeedToSelectShunt { get { return "Row {0}: choose a shunt"; } }
        public static string ModifChargeAndDischargeRange { get { return "Charge and discharge ranges changed to: {0}"; } }
        public static string ModifChargingRange { get { return "Charge ranges changed to: {0}"; } }
        public static string ModifCurrEffectiveRangeNumber { get { return "Number of effective current ranges changed to: {0}"; } }
        public static string ModifCurrSegme { get { return "Current segments changed to: {0}"; } }
        public static string ModificationFailed { get { return "Changing failed: {0}"; } }
        public static string ModifiedVoltageIsV { get { return "Voltage range changed to {0} V"; } }
        public static string ModifVoltSegme { get { return "Voltage segments changed to: {0}"; } }
        public static string ModifyConfigOfXwj { get { return "Box configuration: {0}"; } }
        public static string NeedCaliChlNotConnected { get { return "Channels to calibrate are not connected: {0}"; } }
        public static string QccupyReleaseFailedEndAdjus { get { return "Channel {0}: releasing the channel failed"; } }
        public static string Range { get { return "Range {0}"; } }
        public static string readKbValFinal { get { return "K/B read: {0}"; } }
        public static string searchZeroCaliResultWait10s { get { return "{0}: zero-point calibration running, the result comes in about 10 s"; } }
        public static string SegmentTrimming { get { return "{0} segments"; } }
        public static string ServerIPTableIpValueInLineIsNotInIpFormat { get { return "Row {0} of the server IP list is not an IP address"; } }
        public static string SpecifiesIpRowNotInIpFormat { get { return "Row {0} of the middle machine IP list is not an IP address"; } }
        public static string startZeroCaliFailTip { get { return "{0}: starting the zero-point calibration failed"; } }
        public static string TheModifiedBoxNumber { get { return "Box ID changed to: {0}"; } }
        public static string ToolingEquipmentBindingNoEquipment { get { return "Box {0} is not bound to a tool channel"; } }
        public static string ToolingEquipmentBindingWithoutTooling { get { return "Tool channel {0} is not on a tool box of the device tree, or is bound twice"; } }
        /// <summary>
        /// The custom format 0.00 rounds to two decimals, so a TUR of 3.14159 prints as 3.14 and 4
        /// prints as 4.00. The decimal separator follows the culture given to string.Format, or the
        /// current culture if none is given.
        /// </summary>
        public static string TURResultMinimum { get { return "Smallest TUR: {0:0.00}"; } }
        public static string UnsToolingBindingSelectionType { get { return "Unknown tool binding type: {0}"; } }
        /// <summary>
        /// This template and the next one have no placeholders, so they can be shown directly; any
        /// arguments passed with them to string.Format are ignored.
        /// </summary>
        public static string WarningDeleteAllPoints { get { return "Delete all points?"; } }
        public static string WarningDevFirstSelect { get { return "Select a device first"; } }
        public static string xwjChangeLanguageFail { get { return "Box {0}: switching the language failed"; } }
        /// <summary>
        /// Returns exactly the same text as xwjChangeLanguageFail, so either name produces an
        /// identical message.
        /// </summary>
        public static string xwjChangeLanguageFailFormat { get { return "Box {0}: switching the language failed"; } }
        /// <summary>
        /// Needs two arguments, the box in {0} and the language in {1}; passing only one makes
        /// string.Format throw.
        /// </summary>
        public static string xwjChangeLanguageSuccess { get { return "Box {0}: language switched to {1}"; } }
        public static string ZeroReadFinish { get { return "{0}: zero point read"; } }
    }
}
