namespace Common.Resource
{
    /// <summary>
    /// String table (English).
    /// </summary>
    public static class Resource1
    {
        public static string AfterModifTemperaTypeAux { get { return "After modif tempera type aux: {0}"; } }
        public static string AutoWndTipFormat17 { get { return "Auto wnd tip format17: {0}"; } }
        public static string AutoWndTipFormat19 { get { return "Auto wnd tip format19: {0}"; } }
        public static string AutoWndTipFormat20 { get { return "Auto wnd tip format20: {0}"; } }
        public static string ChlEndCaliEndAdjus { get { return "Chl end cali end adjus: {0}"; } }
        public static string ChlFailedEnterEndAdjustment { get { return "Chl failed enter end adjustment: {0}"; } }
        public static string ChlFailedOccupyEndAdjustment { get { return "Chl failed occupy end adjustment: {0}"; } }
        public static string ClearEERestartSearchAgain { get { return "Clear EE restart search again: {0}"; } }
        public static string erpLoginFail { get { return "Erp login fail: {0}"; } }
        public static string ExportDataContentInRowTableCannotBeEmpty { get { return "Export data content in row table cannot be empty: {0}"; } }
        public static string exportKbVal { get { return "Export kb val: {0}"; } }
        public static string LineNeedToSelectShunt { get { return "Line need to select shunt: {0}"; } }
        public static string ModifChargeAndDischargeRange { get { return "Modif charge and discharge range"; } }
        public static string ModifChargingRange { get { return "Modif charging range"; } }
        public static string ModifCurrEffectiveRangeNumber { get { return "Modif curr effective range number"; } }
        public static string ModifCurrSegme { get { return "Modif curr segme: {0}"; } }
        public static string ModificationFailed { get { return "Modification failed: {0}"; } }
        public static string ModifiedVoltageIsV { get { return "Modified voltage is v: {0}"; } }
        public static string ModifVoltSegme { get { return "Modif volt segme: {0}"; } }
        public static string ModifyConfigOfXwj { get { return "Modify config of xwj: {0}"; } }
        public static string NeedCaliChlNotConnected { get { return "Need cali chl not connected: {0}"; } }
        public static string QccupyReleaseFailedEndAdjus { get { return "Qccupy release failed end adjus: {0}"; } }
        public static string Range { get { return "Range {0}"; } }
        public static string readKbValFinal { get { return "Read kb val final: {0}"; } }
        public static string searchZeroCaliResultWait10s { get { return "Search zero cali result wait10s: {0}"; } }
        public static string SegmentTrimming { get { return "Segment trimming: {0}"; } }
        public static string ServerIPTableIpValueInLineIsNotInIpFormat { get { return "Server IP table ip value in line is not in ip format: {0}"; } }
        public static string SpecifiesIpRowNotInIpFormat { get { return "Specifies ip row not in ip format: {0}"; } }
        public static string startZeroCaliFailTip { get { return "Start zero cali fail tip: {0}"; } }
        public static string TheModifiedBoxNumber { get { return "The modified box number: {0}"; } }
        public static string ToolingEquipmentBindingNoEquipment { get { return "Tooling equipment binding no equipment: {0}"; } }
        public static string ToolingEquipmentBindingWithoutTooling { get { return "Tooling equipment binding without tooling: {0}"; } }
        public static string TURResultMinimum { get { return "TUR result minimum: {0}"; } }
        public static string UnsToolingBindingSelectionType { get { return "Uns tooling binding selection type: {0}"; } }
        public static string WarningDeleteAllPoints { get { return "Warning delete all points"; } }
        public static string WarningDevFirstSelect { get { return "Warning dev first select"; } }
        public static string xwjChangeLanguageFail { get { return "Xwj change language fail: {0}"; } }
        public static string xwjChangeLanguageFailFormat { get { return "Xwj change language fail format: {0}"; } }
        public static string xwjChangeLanguageSuccess { get { return "Xwj change language success: {0}, {1}"; } }
        public static string ZeroReadFinish { get { return "Zero read finish: {0}"; } }
    }
}
