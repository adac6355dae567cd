/*
 * Serves every user-visible text as a read-only static property that returns a fixed English
 * string. Callers such as the grid headers in ReportColumn and the buttons of EditSimulationWnd
 * fetch a text by property name. Some texts are fragments: a leading or trailing space marks the
 * side where another text or a value is joined, and a few hold {0} or {1} slots for string.Format.
 * Property names often do not describe their text, and different names can return the same text.
 */
namespace Common.Resource
{
    /// <summary>
    /// String table (English).
    /// </summary>
    public static class Resource
    {
        /// <summary>
        /// Renaming a property breaks every caller at compile time, while changing only the
        /// returned text affects nothing but what is shown.
        /// </summary>
        public static string AcceptanceLimitSetting { get { return "Acceptance limit"; } }
        public static string AccreditationCommittee { get { return "Accreditation committee"; } }
        public static string AccuracyJudgmentTextBoxCannotBeEmpty { get { return "The accuracy tolerances cannot be empty"; } }
        public static string AccuracyResultJudgment { get { return "Accuracy judgement"; } }
        /// <summary>
        /// Returns the same text as PrecisionType, but the two are separate properties, so editing
        /// one leaves the other unchanged.
        /// </summary>
        public static string AdjustmentType { get { return "Channel types"; } }
        public static string AgilentMultimeter { get { return "Multimeter"; } }
        public static string AreMultipleDireConnMultCheckMulti { get { return "Several direct-connect multimeters are ticked: tick one multimeter"; } }
        public static string AreMultipleDireConnTempCheckTemp { get { return "Several direct-connect temperature instruments are ticked: tick one"; } }
        public static string AssetName { get { return "Asset name"; } }
        public static string AssetNumber { get { return "Asset number"; } }
        public static string AssetType { get { return "Asset type"; } }
        public static string AutoWndTip1 { get { return "The multimeter's calibration has expired: the multimeter cannot be used"; } }
        public static string AutoWndTip2 { get { return "Scan the asset code of the multimeter first"; } }
        public static string AutoWndTip5 { get { return "A shunt's calibration has expired: the shunt cannot be used"; } }
        public static string AutoWndTip6 { get { return "The scanned asset code is not valid: scan it again"; } }
        public static string AuxiliaryLowerComputer { get { return "Auxiliary box"; } }
        public static string BackgroundDark { get { return "Dark background"; } }
        public static string BackgroundLight { get { return "Light background"; } }
        public static string BasicInforTemperHumidityNoEmpty { get { return "Temperature and humidity cannot be empty"; } }
        public static string begin { get { return "Begin"; } }
        /// <summary>
        /// Heads the LAHW column in ReportColumn.Text.
        /// </summary>
        public static string BoxID { get { return "Box ID"; } }
        public static string ByRatio { get { return "By ratio"; } }
        public static string ByValue { get { return "By value"; } }
        /// <summary>
        /// The trailing space means another text follows directly: Caliafter + "K/B" reads
        /// "Adjusted K/B".
        /// </summary>
        public static string Caliafter { get { return "Adjusted "; } }
        public static string CalibrationEntity { get { return "Calibration entity"; } }
        public static string CalibrationInformationManagement { get { return "Calibration information management"; } }
        public static string CalibrationSerialNumber { get { return "Calibration number"; } }
        public static string Calibrator { get { return "Calibration engineer"; } }
        public static string CaliDate { get { return "Calibration date"; } }
        public static string caliPlaceLocationDongGuan { get { return "Calibration laboratory"; } }
        public static string CaliReportModelConfig { get { return "Calibration report template"; } }
        public static string CaliTechnician { get { return "Calibration technician"; } }
        public static string CaliTime { get { return "Calibration time"; } }
        /// <summary>
        /// Caption of the Cancel button in EditSimulationWnd, whose click sets DialogResult.Cancel.
        /// </summary>
        public static string cancel { get { return "Cancel"; } }
        public static string CancelUpload { get { return "Cancel upload"; } }
        /// <summary>
        /// CannotBe0 and cannotBeEmpty start with a space so they follow a field name: "Box ID" +
        /// cannotBeEmpty reads "Box ID cannot be empty".
        /// </summary>
        public static string CannotBe0 { get { return " cannot be 0"; } }
        public static string cannotBeEmpty { get { return " cannot be empty"; } }
        public static string CannotCheckMultMultimet { get { return "Several multimeter boxes are ticked: tick one multimeter box"; } }
        /// <summary>
        /// CertificateNo and CertificationNumber return the same text.
        /// </summary>
        public static string CertificateNo { get { return "Certificate number"; } }
        public static string CertificationNumber { get { return "Certificate number"; } }
        /// <summary>
        /// The unit sits in the text and a trailing space comes after it, so the value or input it
        /// labels follows directly. ToolSwitching, TestInterval and the other "(ms) " labels use
        /// the same form.
        /// </summary>
        public static string ChannelSwitching { get { return "Channel switching (ms) "; } }
        public static string Check { get { return "Select"; } }
        public static string CheckChannelCali { get { return "Tick the channels to calibrate"; } }
        public static string CheckPerson { get { return "Checked by"; } }
        public static string checkTime { get { return "Check date"; } }
        /// <summary>
        /// These three end with a space for a following word or value: chgdchgdevRange + "10 A"
        /// reads "Charge/discharge device range 10 A".
        /// </summary>
        public static string chgdchgdevCurrMPEV { get { return "Charge/discharge device current "; } }
        public static string chgdchgdevRange { get { return "Charge/discharge device range "; } }
        public static string chgdchgdevVoltMPEV { get { return "Charge/discharge device voltage "; } }
        public static string ChlCutTip { get { return "Wait after switching the channel, in ms"; } }
        /// <summary>
        /// Heads the Channel column in ReportColumn.Text.
        /// </summary>
        public static string chlID { get { return "Channel"; } }
        public static string ChooseAMultimeter { get { return "Multimeter"; } }
        public static string ChooseShunt { get { return "Shunt"; } }
        /// <summary>
        /// Starts with a space and works as a suffix: "Voltage" + Claim reads "Voltage
        /// requirement".
        /// </summary>
        public static string Claim { get { return " requirement"; } }
        /// <summary>
        /// Starts in lower case with no full stop, so it reads as the tail of another sentence, as
        /// do PleaseCheckIfTheFileFormatIsCorrect and
        /// SerialNumberCannotBeTheSerialNumberStartsFrom1.
        /// </summary>
        public static string ClearingXwjInitialBoxNumberInfo { get { return "this also clears the box's initial box ID"; } }
        public static string CommunicationWithTheMiddleMachine { get { return "Communication with the middle machines"; } }
        public static string Config { get { return "Calibration config"; } }
        /// <summary>
        /// The trailing space lets a name be joined after it.
        /// </summary>
        public static string ConfigFormexp { get { return "Settings page does not implement "; } }
        public static string copy { get { return "Copy"; } }
        public static string CranialCountTip { get { return "How often a point that fails is measured again (0: never)"; } }
        public static string curr { get { return "Current"; } }
        public static string CurrentLineIsOutOfRange { get { return "The current row is outside the list"; } }
        public static string CurrentlySelectedChannel { get { return "Currently selected channel"; } }
        public static string CurrentRangeNeedsToBeSet { get { return "Set the current ranges first"; } }
        public static string CurrentRangesCannotBeEmpty { get { return "The current ranges cannot be empty"; } }
        /// <summary>
        /// CurrPrecision, CurrStandards, VoltPrecision and the like end with a space for a
        /// following value. currTestPrecision and voltTestPrecision are complete labels without
        /// one.
        /// </summary>
        public static string CurrPrecision { get { return "Current precision "; } }
        public static string currRange { get { return "Current range"; } }
        public static string CurrSensor { get { return "Current sensor"; } }
        public static string currSetvalue { get { return "Current set value (mA)"; } }
        public static string CurrStandards { get { return "Current standards "; } }
        public static string currTestPrecision { get { return "Current precision"; } }
        public static string currTestRange { get { return "Current range"; } }
        public static string custom { get { return "Custom"; } }
        public static string CustomColorEditing { get { return "Skin colours"; } }
        public static string CustomPrecisionPointCannotBeEmpty { get { return "Custom accuracy points are chosen, but there are none"; } }
        public static string CustomType { get { return "Custom"; } }
        public static string CVDChg { get { return "Constant-voltage discharge"; } }
        public static string DataIndex { get { return "No."; } }
        public static string Default { get { return "Default"; } }
        public static string DefaultType { get { return "Default"; } }
        public static string delete { get { return "Delete"; } }
        public static string deleteAll { get { return "Delete all"; } }
        public static string device { get { return "Device"; } }
        public static string deviceCode { get { return "Device number"; } }
        public static string DevModelType { get { return "Model"; } }
        public static string devType { get { return "Device type"; } }
        /// <summary>
        /// The range 1 to 32 is part of the text, so changing the accepted box IDs means changing
        /// this text too.
        /// </summary>
        public static string devTypeBoxIdErr { get { return "This middle machine takes box IDs from 1 to 32 only"; } }
        /// <summary>
        /// Title of EditSimulationWnd when it edits a folder template; fileName is the title used
        /// for a file-name template.
        /// </summary>
        public static string directory { get { return "Directory"; } }
        /// <summary>
        /// DisplayValue and MultimeterValue head the Display and Metered columns in
        /// ReportColumn.Text.
        /// </summary>
        public static string DisplayValue { get { return "Display value"; } }
        public static string DoDVCaliCopyCV { get { return "Do not adjust DV: copy the K/B of CV"; } }
        public static string DoNDVCaliCopyCV { get { return "Do not adjust NDV: copy the K/B of NCV"; } }
        public static string dueYear { get { return "Due date"; } }
        public static string Edit { get { return "Edit"; } }
        public static string EditedOrGeneratedValue1 { get { return "A serial number holds a character that a file name cannot hold"; } }
        public static string EEIsErrNoStart { get { return "The box's EEPROM reports an error: the adjustment cannot start"; } }
        public static string EffectivePhysicalChannelStart { get { return "First effective physical channel"; } }
        public static string EnterSerialNumberAndDetection { get { return "Serial numbers and appearance check"; } }
        public static string equipAdjustTip1 { get { return "First check over"; } }
        /// <summary>
        /// Starts with the per-mille sign, so it follows a number: "0.5" + equipAdjustTip2 reads
        /// "0.5‰: tool fault, …".
        /// </summary>
        public static string equipAdjustTip2 { get { return "‰: tool fault, no adjustment and no second check"; } }
        public static string EquipAdjustWriteKB { get { return "Write the K/B even when it is out of tolerance"; } }
        public static string EquipmentAdjustmentAuxiliaryChannelMethod { get { return "Adjustment of the auxiliary channels"; } }
        public static string EquipmentReachableAccuracyValue { get { return "Reachable accuracy "; } }
        public static string erpNotLogin { get { return "Not logged in to the ERP"; } }
        public static string error { get { return "Error"; } }
        public static string exceptDesc { get { return "Abnormal, description:"; } }
        public static string export { get { return "Export"; } }
        public static string ExportIsComplete { get { return "Export complete"; } }
        public static string ExportOpenFile { get { return "Exported. Open the file?"; } }
        public static string ExternalShunts { get { return "External shunt"; } }
        public static string Facade { get { return "Appearance"; } }
        public static string FactoryNumber { get { return "Factory number"; } }
        public static string failed { get { return "failed"; } }
        public static string FailedToOccupyChannel { get { return "Occupying the channel failed"; } }
        public static string FailureTime { get { return "Failure time"; } }
        public static string FileHasNoData { get { return "The file holds no data"; } }
        public static string fileName { get { return "File name"; } }
        public static string FillIn { get { return "Fill in"; } }
        public static string FollowCalibration { get { return "Same as the calibration"; } }
        public static string FontColor { get { return "Font colour"; } }
        public static string forbidManualInput { get { return "Typing is not allowed here: scan the code"; } }
        public static string Format { get { return "Format"; } }
        public static string FormatOfTheReadFileIsIncorrect { get { return "The file's format is wrong"; } }
        public static string Get { get { return "Read"; } }
        public static string getCaliTaskIdFail { get { return "Getting the calibration task ID failed"; } }
        /// <summary>
        /// GetTempOffsetFailed and GetTempOffsetSuccessful hold a {0} slot for string.Format:
        /// string.Format(GetTempOffsetFailed, 3) gives "Box 3: reading the temperature offsets
        /// failed". SetTempOffsetFailed and SetTempOffsetSuccessful take the same argument.
        /// </summary>
        public static string GetTempOffsetFailed { get { return "Box {0}: reading the temperature offsets failed"; } }
        public static string GetTempOffsetSuccessful { get { return "Box {0}: temperature offsets read"; } }
        public static string HideOutputBarArea { get { return "Hide the output log"; } }
        /// <summary>
        /// HighEndValue and HighPoint return the same text, as do LowEndValue and LowPoint.
        /// </summary>
        public static string HighEndValue { get { return "High point"; } }
        public static string HighPoint { get { return "High point"; } }
        public static string Humidity { get { return "Humidity (%RH)"; } }
        public static string import { get { return "Import"; } }
        public static string Imported { get { return "Import complete"; } }
        public static string InconTempIntervals { get { return "The temperatures of the table are not evenly spaced"; } }
        public static string index { get { return "Index"; } }
        /// <summary>
        /// Caption of the Insert button in EditSimulationWnd.
        /// </summary>
        public static string insert { get { return "Insert"; } }
        public static string InstrumentName { get { return "Instrument name"; } }
        public static string IPAddress { get { return "IP address"; } }
        public static string IPOfTheComputerWhereTheBTSServerIsLocated { get { return "IP of the computers running the BTS server"; } }
        public static string IsStartZeroPointCali { get { return "Start the zero-point calibration?"; } }
        public static string KFactor { get { return "Expansion coefficient k"; } }
        /// <summary>
        /// LessThan3Lines and LessThan4Columns state their limits of 3 rows and 4 columns in the
        /// text itself, so changing a limit means changing its text as well.
        /// </summary>
        public static string LessThan3Lines { get { return "The file has fewer than 3 rows"; } }
        public static string LessThan4Columns { get { return "The file has fewer than 4 columns"; } }
        public static string LimitScaleValue { get { return "Limit scale"; } }
        public static string LineOrderTestTheTextBoxCannotBeEmpty { get { return "The line-sequence test values cannot be empty"; } }
        public static string LineSequenceTesCannotBeLessThanTheLowerLimit { get { return "The line-sequence test's upper limit cannot be below its lower limit"; } }
        /// <summary>
        /// Has a space on both sides so it can be joined to texts on either side.
        /// </summary>
        public static string login { get { return " Login "; } }
        public static string LoginUrlIsWrong { get { return "The login URL is wrong"; } }
        /// <summary>
        /// The {0} slot sits inside escaped quotes: string.Format(LostSignCheck, "_") gives: A
        /// serial number lacks the separator "_".
        /// </summary>
        public static string LostSignCheck { get { return "A serial number lacks the separator \"{0}\""; } }
        public static string Low24bitNoDecimal { get { return "A box without 24-bit precision takes whole-number current ranges only"; } }
        public static string LowEndValue { get { return "Low point"; } }
        public static string LowPoint { get { return "Low point"; } }
        /// <summary>
        /// M2PerCent, SpecificLimitIsTheAcceptLimit and TightenTheStrictestRules start with a space
        /// and complete a label placed before them.
        /// </summary>
        public static string M2PerCent { get { return " false-accept probability at most 2%"; } }
        public static string ManuallyExportCurrData { get { return "Export current data"; } }
        public static string MasterSlave { get { return "Main box"; } }
        public static string maxTestCount { get { return "Maximum tests "; } }
        public static string MaxTestCountTip { get { return "How often a point is measured at most before it fails"; } }
        /// <summary>
        /// Has spaces on both sides so it can stand between two texts.
        /// </summary>
        public static string Measurement { get { return " measurement "; } }
        public static string messBox { get { return "Message"; } }
        public static string meterSet { get { return "Multimeter settings"; } }
        public static string mode { get { return "Mode"; } }
        public static string Model1 { get { return "Model"; } }
        /// <summary>
        /// Has no closing punctuation, so a question mark or the list of changes can be added after
        /// it.
        /// </summary>
        public static string ModificationIsAsFollowsAreYouSureToModify { get { return "The following will be changed. Change it"; } }
        public static string modify { get { return "Modify"; } }
        public static string ModifyImpedance { get { return "Shunt impedance"; } }
        public static string ModifyTheSpecifiedServiceIPToThisMachine { get { return "Set the middle machines' service IP to this computer"; } }
        public static string Multimeter { get { return "Multimeter"; } }
        public static string MultimeterModule { get { return "Multimeter"; } }
        public static string MultimeterValue { get { return "Multimeter value"; } }
        public static string MultimeterVoltageMeasurementAccuracy { get { return "Multimeter voltage precision"; } }
        public static string MustChooseAType { get { return "Choose at least one type"; } }
        public static string MustSelectARange { get { return "Choose at least one range"; } }
        public static string NeedToChooseAMultimeter { get { return "Choose a multimeter"; } }
        public static string networkErr { get { return "network error"; } }
        public static string New { get { return "New"; } }
        public static string NoChannelSelected { get { return "No channel is selected"; } }
        public static string NoDCCaliCopyCC { get { return "Do not adjust DC: copy the K/B of CC"; } }
        public static string NoDirectConnMulti { get { return "No direct-connect multimeter is ticked"; } }
        public static string NoDirectConnTemp { get { return "No direct-connect temperature instrument is ticked"; } }
        public static string NoModificationWhetherToExit { get { return "Nothing was changed. Close?"; } }
        public static string Normal { get { return "Normal"; } }
        public static string NoSegmentSelected { get { return "No segment is selected"; } }
        public static string NoSelectMultCaliInfo { get { return "Select a calibration record of the multimeter"; } }
        public static string NoSelectMultTechIndic { get { return "Select a multimeter"; } }
        public static string NoSelectShuntCaliInfo { get { return "Select a calibration record of the shunt"; } }
        public static string NoSelectShuntTechIndic { get { return "Select a shunt"; } }
        /// <summary>
        /// Starts with a space: "Range value" + NotANumberType reads "Range value is not a number".
        /// </summary>
        public static string NotANumberType { get { return " is not a number"; } }
        public static string NotFoundCaliDev { get { return "No box to calibrate is ticked"; } }
        public static string NoTooling { get { return "There is no tool box"; } }
        public static string NotSupport { get { return "Not supported"; } }
        public static string NoTURNouncertainty { get { return "No TUR, without uncertainty"; } }
        public static string NoTURuncertainty { get { return "No TUR, with uncertainty"; } }
        public static string NumbelValue { get { return "Value"; } }
        public static string NumberOfCalibrationInformation { get { return "Calibration records"; } }
        public static string NumberOfConsecutiveTestsOK { get { return "Consecutive passes needed "; } }
        public static string NumberOfCurrentSegments { get { return "Number of current segments"; } }
        public static string NumberOfEffectivePhysicalChannels { get { return "Effective physical channels"; } }
        public static string NumberOfEffectiveRanges { get { return "Effective ranges"; } }
        public static string NumberOfPhysicalChannelsDesigned { get { return "Designed physical channels"; } }
        public static string NumberOfRetests { get { return "Retests "; } }
        public static string NumberOfVoltageSegments { get { return "Number of voltage segments"; } }
        public static string nwcaliExTaskTip1 { get { return "Load the resistance (Ω) temperature table as well?"; } }
        public static string nwcaliExTaskTip2 { get { return "The K/B values were imported and the channels released"; } }
        public static string nwcaliExTaskTip3 { get { return "Start the zero-point calibration of the auxiliary channels?"; } }
        /// <summary>
        /// Caption of the OK button in EditSimulationWnd, whose click sets DialogResult.OK before
        /// the window closes.
        /// </summary>
        public static string ok { get { return "OK"; } }
        public static string OpenTempCompensation { get { return "Temperature compensation"; } }
        public static string other { get { return "Other"; } }
        /// <summary>
        /// The label ends with a space for its value; OutputVoltageWaitTip is the longer
        /// explanation of the same setting.
        /// </summary>
        public static string OutputVoltageWait { get { return "Wait after the output (ms) "; } }
        public static string OutputVoltageWaitTip { get { return "Wait after a channel starts its output before it is measured, in ms"; } }
        public static string OutsideShuntAssetDupliate { get { return "This shunt's asset number is already in the list"; } }
        public static string PlaceLocation { get { return "Place"; } }
        public static string PleaseCheckIfTheFileFormatIsCorrect { get { return "check the file's format"; } }
        public static string PleaseSelectNumberOfCurrentSegments { get { return "Choose the number of current segments"; } }
        public static string PleaseSelectNumberOfVoltageSegments { get { return "Choose the number of voltage segments"; } }
        /// <summary>
        /// Pos, select, set, SetSuccessfully and SetUp start with a space and work as suffixes:
        /// "Box ID" + SetSuccessfully reads "Box ID set".
        /// </summary>
        public static string Pos { get { return " position"; } }
        /// <summary>
        /// post ends with a space and postConfig starts with one, so each joins a neighbouring text
        /// without extra spacing.
        /// </summary>
        public static string post { get { return "Post "; } }
        public static string postConfig { get { return " upload settings"; } }
        public static string PrecisionType { get { return "Channel types"; } }
        public static string PressureTest { get { return "Pressure test"; } }
        public static string PressureTestCountTip { get { return "How often the pressure test is run"; } }
        public static string qualified { get { return "Valid"; } }
        public static string query { get { return "Query"; } }
        public static string queryZeroCaliSuccess { get { return "Zero-point calibration succeeded"; } }
        /// <summary>
        /// Heads the Range column in ReportColumn.Text.
        /// </summary>
        public static string range { get { return "Range"; } }
        public static string RangeID { get { return "Range ID"; } }
        public static string RangeIDValue { get { return "Range value "; } }
        public static string RangeLimitValue { get { return "Range limits"; } }
        public static string rangePrecision { get { return "Ranges and precision"; } }
        /// <summary>
        /// RankAccuracy and ratio2 end with a space for a following value.
        /// </summary>
        public static string RankAccuracy { get { return "Segment accuracy "; } }
        public static string ratio2 { get { return "Ratio "; } }
        public static string Read { get { return "Read"; } }
        public static string ReadKB { get { return "Read K/B"; } }
        public static string ExportKB { get { return "Export K/B"; } }
        public static string ImportKB { get { return "Import K/B"; } }
        public static string ClearEEPROM { get { return "Clear EEPROM"; } }
        public static string BoxConfiguration { get { return "Box configuration"; } }
        public static string ReadZeroPointData { get { return "Read zero point"; } }
        public static string remark { get { return "Remark "; } }
        public static string Repeatability { get { return "Repeatability"; } }
        public static string RepeatabilityCountTip { get { return "How often each point is measured for the repeatability"; } }
        public static string RepeatabilityIntervalTip { get { return "Wait between two repeatability measurements, in ms"; } }
        public static string ReportNo { get { return "Report number"; } }
        public static string ResistanceleaseBaiduMini { get { return "a resistance must be greater than 0"; } }
        public static string RestDefault { get { return "Restore defaults"; } }
        public static string ReturnCode { get { return "Return code"; } }
        public static string ReturnMessage { get { return "Return message"; } }
        public static string Sampling { get { return "Sampling "; } }
        public static string SamplingFrequency { get { return "Sampling frequency"; } }
        public static string save { get { return "Save"; } }
        public static string segmentID { get { return "Segment ID"; } }
        public static string SegmID { get { return "Segments"; } }
        public static string select { get { return " selection"; } }
        public static string SelectedColor { get { return "Selection colour"; } }
        public static string SelectStandardSource { get { return "Select standard source"; } }
        public static string SelectTheRangeToBeAdjusted { get { return "Ranges to adjust"; } }
        public static string SelectTheRangeToBeCalibrated { get { return "Ranges to check"; } }
        public static string SerialNum { get { return "Serial number"; } }
        public static string SerialNumberCannotBeTheSerialNumberStartsFrom1 { get { return "the row numbers must start at 1"; } }
        public static string SerIPTableIsModifiedRestTEffect { get { return "A changed server IP list takes effect after a restart"; } }
        public static string service { get { return "Service "; } }
        public static string set { get { return " Set"; } }
        public static string SetMeter { get { return "Multimeter settings"; } }
        public static string SetSuccessfully { get { return " set"; } }
        public static string SetTempOffset { get { return "Temperature offsets"; } }
        public static string SetTempOffsetFailed { get { return "Box {0}: setting the temperature offsets failed"; } }
        public static string SetTempOffsetSuccessful { get { return "Box {0}: temperature offsets set"; } }
        /// <summary>
        /// Heads the Theors column in ReportColumn.Text; the property name does not describe the
        /// text it returns.
        /// </summary>
        public static string Settings { get { return "Set value"; } }
        public static string SetUp { get { return " setting"; } }
        public static string Showcase { get { return "Display"; } }
        public static string ShowOutputBarArea { get { return "Show the output log"; } }
        public static string Shunt { get { return "Shunt"; } }
        public static string ShuntImpedance { get { return "Shunt impedance"; } }
        public static string ShuntNumber { get { return "Shunt"; } }
        public static string ShuntResistance { get { return "Shunt resistance"; } }
        public static string SpecificLimitIsTheAcceptLimit { get { return " the specification limit is the acceptance limit"; } }
        public static string SpecifyTheIPOfTheCentralComputer { get { return "Middle machine IP"; } }
        public static string Stability { get { return "Stability"; } }
        public static string StabilityCountTip { get { return "How often each point is measured for the stability"; } }
        public static string StabilityIntervalTip { get { return "Wait between two stability measurements, in ms"; } }
        /// <summary>
        /// startCalibExcept, stopCalibExcept and takeFailed end with ": " so an error message
        /// follows directly: stopCalibExcept + "timeout" reads "Stopping the calibration failed:
        /// timeout".
        /// </summary>
        public static string startCalibExcept { get { return "Starting the calibration failed: "; } }
        public static string stop { get { return "Stop"; } }
        public static string stopCalibExcept { get { return "Stopping the calibration failed: "; } }
        public static string success { get { return "succeeded"; } }
        public static string support { get { return "Supported"; } }
        public static string SureToClearEEPROMData { get { return "Clear the box's EEPROM data"; } }
        public static string svrIP { get { return "Server IP"; } }
        public static string Switch { get { return "Switching"; } }
        public static string takeFailed { get { return "Putting out the point failed: "; } }
        public static string tcAuxChlZeroCaliUploadSuccess { get { return "Zero-point results of the auxiliary channels uploaded"; } }
        public static string TechnicalIndexManagement { get { return "Technical management"; } }
        public static string temp { get { return "Temperature"; } }
        public static string TempCaliProbeType { get { return "Temperature probe"; } }
        /// <summary>
        /// The row count of 500 is fixed in the text.
        /// </summary>
        public static string TempeLess500 { get { return "A temperature table holds fewer than 500 rows"; } }
        public static string TemperatureTypeSetting { get { return "Temperature type"; } }
        public static string TemperOfAbsoluteZeroOnBaidu { get { return "a temperature cannot be below -270 °C"; } }
        public static string template { get { return "Template"; } }
        /// <summary>
        /// The range of -5 to 5 °C is fixed in the text, so the offset limits and this label must
        /// change together.
        /// </summary>
        public static string TempOffsetAndSetRange { get { return "Temperature offsets (-5 to 5 °C)"; } }
        public static string test { get { return "Tests"; } }
        public static string TestCount { get { return "Test count "; } }
        public static string TestInterval { get { return "Test interval (ms) "; } }
        public static string TestOKCountTip { get { return "How many passes in a row a point needs"; } }
        /// <summary>
        /// Takes two slots: string.Format(TestOKCountNotReached, 2, 3) gives "Tests passed in a
        /// row: 2 of the 3 needed".
        /// </summary>
        public static string TestOKCountNotReached { get { return "Tests passed in a row: {0} of the {1} needed"; } }
        public static string TestOkInterval { get { return "Interval between passes (ms) "; } }
        public static string TestOKIntervalTip { get { return "Wait between two passing measurements, in ms"; } }
        public static string TestWaitingInterval { get { return "Interval between tests (ms) "; } }
        public static string TestWaitIntervalTip { get { return "Wait between two measurements of a point, in ms"; } }
        public static string textEmpty { get { return "Fill in every field"; } }
        public static string TheCurrentRangeValueIsNotANumber { get { return "A current range value is not a number"; } }
        /// <summary>
        /// The limit of 8 current ranges is fixed in the text.
        /// </summary>
        public static string TheNumberOfCurrentRangesCannotExceed8 { get { return "A box has at most 8 current ranges"; } }
        public static string TheOutputVoltage { get { return "Output"; } }
        public static string ThermalResistance { get { return "Resistance"; } }
        public static string Thermistor { get { return "Thermistor"; } }
        public static string ThermistorTempeTable { get { return "Temperature table (resistance, Ω)"; } }
        public static string Thermocouple { get { return "Thermocouple"; } }
        public static string ThermoelectromotiveForce { get { return "Thermo-EMF"; } }
        public static string ThermosensitiveTempeTable { get { return "Temperature table (thermo-EMF, mV)"; } }
        public static string TightenTheStrictestRules { get { return " the strictest guard band"; } }
        public static string TimesEmpty { get { return "The sample count cannot be empty"; } }
        public static string TimeWaitRelatedSetCannotBeEmpty { get { return "The waits and counts cannot be empty"; } }
        public static string tip { get { return "Note"; } }
        public static string tipMsg { get { return "Message"; } }
        public static string TitleColor { get { return "Title colour"; } }
        public static string ToolCutTip { get { return "Wait after switching the tool channel, in ms"; } }
        public static string ToolingSwitch { get { return "Tool"; } }
        public static string ToolBox { get { return "Tool box"; } }
        public static string ToolSwitching { get { return "Tool switching (ms) "; } }
        public static string ToolRelayVoltWireCheck { get { return "Check the tool relays and voltage wires"; } }
        public static string TUROrAcceptanceCustomNpeEmpty { get { return "A custom TUR or acceptance limit cannot be empty"; } }
        /// <summary>
        /// Heads the Point column in ReportColumn.Text.
        /// </summary>
        public static string type { get { return "Type"; } }
        public static string Result { get { return "Result"; } }
        public static string ReadingsEqualNoKB { get { return "The two points are set or read equal: no K/B can be worked out"; } }
        /// <summary>
        /// StartTime and EndTime head the columns of the same names in ReportColumn.Text.
        /// </summary>
        public static string StartTime { get { return "Start time"; } }
        public static string EndTime { get { return "End time"; } }
        public static string UploadUrlIsWrong { get { return "The upload URL is wrong"; } }
        public static string UrlIsEmpty { get { return "The URL cannot be empty"; } }
        public static string ValidityPeriod { get { return "Valid until"; } }
        public static string value { get { return "Value"; } }
        /// <summary>
        /// ReportColumn.Text joins this with " (V)" to head the InstrumentVOL column as "Voltage
        /// (V)".
        /// </summary>
        public static string volt { get { return "Voltage"; } }
        public static string VoltageRange { get { return "Voltage range"; } }
        public static string VoltPrecision { get { return "Voltage precision "; } }
        /// <summary>
        /// VoltSetValue and currSetvalue carry their units, V and mA, in the text, so a change of
        /// unit needs the text changed too.
        /// </summary>
        public static string VoltSetValue { get { return "Voltage set value (V)"; } }
        public static string voltTestPrecision { get { return "Voltage precision"; } }
        public static string voltTestRange { get { return "Voltage range"; } }
        public static string warning { get { return "Warning"; } }
        /// <summary>
        /// {0} takes the task: string.Format(whetherOpenSubstandardConfig, 7) gives "Own accuracy
        /// points for task 7".
        /// </summary>
        public static string whetherOpenSubstandardConfig { get { return "Own accuracy points for task {0}"; } }
        public static string WhetherToSearchOnlyTheSpecifiedIP { get { return "Search the specified middle machines only"; } }
        public static string WireSeqCurrJudgePerc { get { return "Current judgement (%)"; } }
        /// <summary>
        /// The percent and millivolt units of the line-sequence settings are part of these labels,
        /// and WireSeqTest ends with a space for a following word.
        /// </summary>
        public static string WireSeqOutPutCurrPerc { get { return "Output current (% of the highest range)"; } }
        public static string WireSeqProtVoltMax { get { return "Loop protection voltage max (mV)"; } }
        public static string WireSeqProtVoltMin { get { return "Loop protection voltage min (mV)"; } }
        public static string WireSeqTest { get { return "Line-sequence test "; } }
        public static string WithACALModule { get { return "With ACAL module"; } }
        public static string XwjIsOccupyReleaseOrNo { get { return "The box's channels are occupied. Release them?"; } }
        public static string xwjNotSupportZeroCali { get { return "The box does not support zero-point calibration"; } }
        public static string XwjOccupyIsNull { get { return "No channel of the box is occupied"; } }
        public static string year { get { return "Year"; } }
        public static string ZeroPointCali { get { return "Zero-point calibration"; } }
        public static string ZeroPointData { get { return "Zero point"; } }
    }
}
