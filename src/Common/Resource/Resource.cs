namespace Common.Resource
{
    /// <summary>
    /// String table (English).
    /// </summary>
    public static class Resource
    {
        public static string AcceptanceLimitSetting { get { return "Acceptance limit setting"; } }
        public static string AccreditationCommittee { get { return "Accreditation committee"; } }
        public static string AccuracyJudgmentTextBoxCannotBeEmpty { get { return "Accuracy judgment text box cannot be empty"; } }
        public static string AccuracyResultJudgment { get { return "Accuracy result judgment"; } }
        public static string AdjustmentType { get { return "Adjustment type"; } }
        public static string AgilentMultimeter { get { return "Agilent multimeter"; } }
        public static string AreMultipleDireConnMultCheckMulti { get { return "Are multiple dire conn mult check multi"; } }
        public static string AreMultipleDireConnTempCheckTemp { get { return "Are multiple dire conn temp check temp"; } }
        public static string AssetName { get { return "Asset name"; } }
        public static string AssetNumber { get { return "Asset number"; } }
        public static string AssetType { get { return "Asset type"; } }
        public static string AutoWndTip1 { get { return "Auto wnd tip1"; } }
        public static string AutoWndTip2 { get { return "Auto wnd tip2"; } }
        public static string AutoWndTip5 { get { return "Auto wnd tip5"; } }
        public static string AutoWndTip6 { get { return "Auto wnd tip6"; } }
        public static string AuxiliaryLowerComputer { get { return "Auxiliary lower computer"; } }
        public static string BackgroundDark { get { return "Background dark"; } }
        public static string BackgroundLight { get { return "Background light"; } }
        public static string BasicInforTemperHumidityNoEmpty { get { return "Basic infor temper humidity no empty"; } }
        public static string begin { get { return "Begin"; } }
        public static string BoxID { get { return "Box ID"; } }
        public static string ByRatio { get { return "By ratio"; } }
        public static string ByValue { get { return "By value"; } }
        public static string Caliafter { get { return "Caliafter"; } }
        public static string CalibrationEntity { get { return "Calibration entity"; } }
        public static string CalibrationInformationManagement { get { return "Calibration information management"; } }
        public static string CalibrationSerialNumber { get { return "Calibration serial number"; } }
        public static string Calibrator { get { return "Calibrator"; } }
        public static string CaliDate { get { return "Cali date"; } }
        public static string caliPlaceLocationDongGuan { get { return "Cali place location dong guan"; } }
        public static string CaliReportModelConfig { get { return "Cali report model config"; } }
        public static string CaliTechnician { get { return "Cali technician"; } }
        public static string CaliTime { get { return "Cali time"; } }
        public static string cancel { get { return "Cancel"; } }
        public static string CancelUpload { get { return "Cancel upload"; } }
        public static string CannotBe0 { get { return "Cannot be0"; } }
        public static string cannotBeEmpty { get { return "Cannot be empty"; } }
        public static string CannotCheckMultMultimet { get { return "Cannot check mult multimet"; } }
        public static string CertificateNo { get { return "Certificate no"; } }
        public static string CertificationNumber { get { return "Certification number"; } }
        public static string ChannelSwitching { get { return "Channel switching"; } }
        public static string Check { get { return "Check"; } }
        public static string CheckChannelCali { get { return "Check channel cali"; } }
        public static string CheckPerson { get { return "Check person"; } }
        public static string checkTime { get { return "Check time"; } }
        public static string chgdchgdevCurrMPEV { get { return "Chgdchgdev curr MPEV"; } }
        public static string chgdchgdevRange { get { return "Chgdchgdev range"; } }
        public static string chgdchgdevVoltMPEV { get { return "Chgdchgdev volt MPEV"; } }
        public static string ChlCutTip { get { return "Chl cut tip"; } }
        public static string chlID { get { return "Chl ID"; } }
        public static string ChooseAMultimeter { get { return "Choose a multimeter"; } }
        public static string ChooseShunt { get { return "Choose shunt"; } }
        public static string Claim { get { return "Claim"; } }
        public static string ClearingXwjInitialBoxNumberInfo { get { return "Clearing xwj initial box number info"; } }
        public static string CommunicationWithTheMiddleMachine { get { return "Communication with the middle machine"; } }
        public static string Config { get { return "Config"; } }
        public static string ConfigFormexp { get { return "Config formexp"; } }
        public static string copy { get { return "Copy"; } }
        public static string CranialCountTip { get { return "Cranial count tip"; } }
        public static string curr { get { return "Curr"; } }
        public static string CurrentLineIsOutOfRange { get { return "Current line is out of range"; } }
        public static string CurrentlySelectedChannel { get { return "Currently selected channel"; } }
        public static string CurrentRangeNeedsToBeSet { get { return "Current range needs to be set"; } }
        public static string CurrentRangesCannotBeEmpty { get { return "Current ranges cannot be empty"; } }
        public static string CurrPrecision { get { return "Curr precision"; } }
        public static string currRange { get { return "Curr range"; } }
        public static string CurrSensor { get { return "Curr sensor"; } }
        public static string currSetvalue { get { return "Curr setvalue"; } }
        public static string CurrStandards { get { return "Curr standards"; } }
        public static string currTestPrecision { get { return "Curr test precision"; } }
        public static string currTestRange { get { return "Curr test range"; } }
        public static string custom { get { return "Custom"; } }
        public static string CustomColorEditing { get { return "Custom color editing"; } }
        public static string CustomPrecisionPointCannotBeEmpty { get { return "Custom precision point cannot be empty"; } }
        public static string CustomType { get { return "Custom type"; } }
        public static string CVDChg { get { return "CVD chg"; } }
        public static string DataIndex { get { return "Data index"; } }
        public static string Default { get { return "Default"; } }
        public static string DefaultType { get { return "Default type"; } }
        public static string delete { get { return "Delete"; } }
        public static string deleteAll { get { return "Delete all"; } }
        public static string device { get { return "Device"; } }
        public static string deviceCode { get { return "Device code"; } }
        public static string DevModelType { get { return "Dev model type"; } }
        public static string devType { get { return "Dev type"; } }
        public static string devTypeBoxIdErr { get { return "Dev type box id err"; } }
        public static string directory { get { return "Directory"; } }
        public static string DisplayValue { get { return "Display value"; } }
        public static string DoDVCaliCopyCV { get { return "Do DV cali copy CV"; } }
        public static string DoNDVCaliCopyCV { get { return "Do NDV cali copy CV"; } }
        public static string dueYear { get { return "Due year"; } }
        public static string Edit { get { return "Edit"; } }
        public static string EditedOrGeneratedValue1 { get { return "Edited or generated value1"; } }
        public static string EEIsErrNoStart { get { return "EE is err no start"; } }
        public static string EffectivePhysicalChannelStart { get { return "Effective physical channel start"; } }
        public static string EnterSerialNumberAndDetection { get { return "Enter serial number and detection"; } }
        public static string equipAdjustTip1 { get { return "Equip adjust tip1"; } }
        public static string equipAdjustTip2 { get { return "Equip adjust tip2"; } }
        public static string EquipAdjustWriteKB { get { return "Equip adjust write KB"; } }
        public static string EquipmentAdjustmentAuxiliaryChannelMethod { get { return "Equipment adjustment auxiliary channel method"; } }
        public static string EquipmentReachableAccuracyValue { get { return "Equipment reachable accuracy value"; } }
        public static string erpNotLogin { get { return "Erp not login"; } }
        public static string error { get { return "Error"; } }
        public static string exceptDesc { get { return "Except desc"; } }
        public static string export { get { return "Export"; } }
        public static string ExportIsComplete { get { return "Export is complete"; } }
        public static string ExportOpenFile { get { return "Export open file"; } }
        public static string ExternalShunts { get { return "External shunts"; } }
        public static string Facade { get { return "Facade"; } }
        public static string FactoryNumber { get { return "Factory number"; } }
        public static string failed { get { return " failed"; } }
        public static string FailedToOccupyChannel { get { return "Failed to occupy channel"; } }
        public static string FailureTime { get { return "Failure time"; } }
        public static string FileHasNoData { get { return "File has no data"; } }
        public static string fileName { get { return "File name"; } }
        public static string FillIn { get { return "Fill in"; } }
        public static string FollowCalibration { get { return "Follow calibration"; } }
        public static string FontColor { get { return "Font color"; } }
        public static string forbidManualInput { get { return "Forbid manual input"; } }
        public static string Format { get { return "Format"; } }
        public static string FormatOfTheReadFileIsIncorrect { get { return "Format of the read file is incorrect"; } }
        public static string Get { get { return "Get"; } }
        public static string getCaliTaskIdFail { get { return "Get cali task id fail"; } }
        public static string GetTempOffsetFailed { get { return "Box {0}: reading the temperature offsets failed"; } }
        public static string GetTempOffsetSuccessful { get { return "Box {0}: temperature offsets read"; } }
        public static string HideOutputBarArea { get { return "Hide output bar area"; } }
        public static string HighEndValue { get { return "High end value"; } }
        public static string HighPoint { get { return "High point"; } }
        public static string Humidity { get { return "Humidity"; } }
        public static string import { get { return "Import"; } }
        public static string Imported { get { return "Imported"; } }
        public static string InconTempIntervals { get { return "Incon temp intervals"; } }
        public static string index { get { return "Index"; } }
        public static string insert { get { return "Insert"; } }
        public static string InstrumentName { get { return "Instrument name"; } }
        public static string IPAddress { get { return "IP address"; } }
        public static string IPOfTheComputerWhereTheBTSServerIsLocated { get { return "IP of the computer where the BTS server is located"; } }
        public static string IsStartZeroPointCali { get { return "Is start zero point cali"; } }
        public static string KFactor { get { return "K factor"; } }
        public static string LessThan3Lines { get { return "Less than3 lines"; } }
        public static string LessThan4Columns { get { return "Less than4 columns"; } }
        public static string LimitScaleValue { get { return "Limit scale value"; } }
        public static string LineOrderTestTheTextBoxCannotBeEmpty { get { return "Line order test the text box cannot be empty"; } }
        public static string LineSequenceTesCannotBeLessThanTheLowerLimit { get { return "Line sequence tes cannot be less than the lower limit"; } }
        public static string login { get { return "Login"; } }
        public static string LoginUrlIsWrong { get { return "Login url is wrong"; } }
        public static string LostSignCheck { get { return "Lost sign check: {0}"; } }
        public static string Low24bitNoDecimal { get { return "Low24bit no decimal"; } }
        public static string LowEndValue { get { return "Low end value"; } }
        public static string LowPoint { get { return "Low point"; } }
        public static string M2PerCent { get { return "M2 per cent"; } }
        public static string ManuallyExportCurrData { get { return "Manually export curr data"; } }
        public static string MasterSlave { get { return "Master slave"; } }
        public static string maxTestCount { get { return "Max test count"; } }
        public static string MaxTestCountTip { get { return "Max test count tip"; } }
        public static string Measurement { get { return "Measurement"; } }
        public static string messBox { get { return "Mess box"; } }
        public static string meterSet { get { return "Meter set"; } }
        public static string mode { get { return "Mode"; } }
        public static string Model1 { get { return "Model1"; } }
        public static string ModificationIsAsFollowsAreYouSureToModify { get { return "Modification is as follows are you sure to modify"; } }
        public static string modify { get { return "Modify"; } }
        public static string ModifyImpedance { get { return "Modify impedance"; } }
        public static string ModifyTheSpecifiedServiceIPToThisMachine { get { return "Modify the specified service IP to this machine"; } }
        public static string Multimeter { get { return "Multimeter"; } }
        public static string MultimeterModule { get { return "Multimeter module"; } }
        public static string MultimeterValue { get { return "Multimeter value"; } }
        public static string MultimeterVoltageMeasurementAccuracy { get { return "Multimeter voltage measurement accuracy"; } }
        public static string MustChooseAType { get { return "Must choose a type"; } }
        public static string MustSelectARange { get { return "Must select a range"; } }
        public static string NeedToChooseAMultimeter { get { return "Need to choose a multimeter"; } }
        public static string networkErr { get { return "Network err"; } }
        public static string New { get { return "New"; } }
        public static string NoChannelSelected { get { return "No channel selected"; } }
        public static string NoDCCaliCopyCC { get { return "No DC cali copy CC"; } }
        public static string NoDirectConnMulti { get { return "No direct conn multi"; } }
        public static string NoDirectConnTemp { get { return "No direct conn temp"; } }
        public static string NoModificationWhetherToExit { get { return "No modification whether to exit"; } }
        public static string Normal { get { return "Normal"; } }
        public static string NoSegmentSelected { get { return "No segment selected"; } }
        public static string NoSelectMultCaliInfo { get { return "No select mult cali info"; } }
        public static string NoSelectMultTechIndic { get { return "No select mult tech indic"; } }
        public static string NoSelectShuntCaliInfo { get { return "No select shunt cali info"; } }
        public static string NoSelectShuntTechIndic { get { return "No select shunt tech indic"; } }
        public static string NotANumberType { get { return "Not a number type"; } }
        public static string NotFoundCaliDev { get { return "Not found cali dev"; } }
        public static string NoTooling { get { return "No tooling"; } }
        public static string NotSupport { get { return "Not support"; } }
        public static string NoTURNouncertainty { get { return "No TUR nouncertainty"; } }
        public static string NoTURuncertainty { get { return "No TU runcertainty"; } }
        public static string NumbelValue { get { return "Numbel value"; } }
        public static string NumberOfCalibrationInformation { get { return "Number of calibration information"; } }
        public static string NumberOfConsecutiveTestsOK { get { return "Number of consecutive tests OK"; } }
        public static string NumberOfCurrentSegments { get { return "Number of current segments"; } }
        public static string NumberOfEffectivePhysicalChannels { get { return "Number of effective physical channels"; } }
        public static string NumberOfEffectiveRanges { get { return "Number of effective ranges"; } }
        public static string NumberOfPhysicalChannelsDesigned { get { return "Number of physical channels designed"; } }
        public static string NumberOfRetests { get { return "Number of retests"; } }
        public static string NumberOfVoltageSegments { get { return "Number of voltage segments"; } }
        public static string nwcaliExTaskTip1 { get { return "Nwcali ex task tip1"; } }
        public static string nwcaliExTaskTip2 { get { return "Nwcali ex task tip2"; } }
        public static string nwcaliExTaskTip3 { get { return "Nwcali ex task tip3"; } }
        public static string ok { get { return "OK"; } }
        public static string OpenTempCompensation { get { return "Open temp compensation"; } }
        public static string other { get { return "Other"; } }
        public static string OutputVoltageWait { get { return "Output voltage wait"; } }
        public static string OutputVoltageWaitTip { get { return "Output voltage wait tip"; } }
        public static string OutsideShuntAssetDupliate { get { return "Outside shunt asset dupliate"; } }
        public static string PlaceLocation { get { return "Place location"; } }
        public static string PleaseCheckIfTheFileFormatIsCorrect { get { return "Please check if the file format is correct"; } }
        public static string PleaseSelectNumberOfCurrentSegments { get { return "Please select number of current segments"; } }
        public static string PleaseSelectNumberOfVoltageSegments { get { return "Please select number of voltage segments"; } }
        public static string Pos { get { return "Pos"; } }
        public static string post { get { return "Post"; } }
        public static string postConfig { get { return "Post config"; } }
        public static string PrecisionType { get { return "Precision type"; } }
        public static string PressureTest { get { return "Pressure test"; } }
        public static string PressureTestCountTip { get { return "Pressure test count tip"; } }
        public static string qualified { get { return "Qualified"; } }
        public static string query { get { return "Query"; } }
        public static string queryZeroCaliSuccess { get { return "Query zero cali success"; } }
        public static string range { get { return "Range"; } }
        public static string RangeID { get { return "Range ID"; } }
        public static string RangeIDValue { get { return "Range ID value"; } }
        public static string RangeLimitValue { get { return "Range limit value"; } }
        public static string rangePrecision { get { return "Range precision"; } }
        public static string RankAccuracy { get { return "Rank accuracy"; } }
        public static string ratio2 { get { return "Ratio2"; } }
        public static string Read { get { return "Read"; } }
        public static string ReadKB { get { return "Read KB"; } }
        public static string ReadZeroPointData { get { return "Read zero point data"; } }
        public static string remark { get { return "Remark"; } }
        public static string Repeatability { get { return "Repeatability"; } }
        public static string RepeatabilityCountTip { get { return "Repeatability count tip"; } }
        public static string RepeatabilityIntervalTip { get { return "Repeatability interval tip"; } }
        public static string ReportNo { get { return "Report no"; } }
        public static string ResistanceleaseBaiduMini { get { return "Resistancelease baidu mini"; } }
        public static string RestDefault { get { return "Rest default"; } }
        public static string ReturnCode { get { return "Return code"; } }
        public static string ReturnMessage { get { return "Return message"; } }
        public static string Sampling { get { return "Sampling"; } }
        public static string SamplingFrequency { get { return "Sampling frequency"; } }
        public static string save { get { return "Save"; } }
        public static string segmentID { get { return "Segment ID"; } }
        public static string SegmID { get { return "Segm ID"; } }
        public static string select { get { return "Select"; } }
        public static string SelectedColor { get { return "Selected color"; } }
        public static string SelectStandardSource { get { return "Select standard source"; } }
        public static string SelectTheRangeToBeAdjusted { get { return "Select the range to be adjusted"; } }
        public static string SelectTheRangeToBeCalibrated { get { return "Select the range to be calibrated"; } }
        public static string SerialNum { get { return "Serial num"; } }
        public static string SerialNumberCannotBeTheSerialNumberStartsFrom1 { get { return "Serial number cannot be the serial number starts from1"; } }
        public static string SerIPTableIsModifiedRestTEffect { get { return "Ser IP table is modified rest t effect"; } }
        public static string service { get { return "Service"; } }
        public static string set { get { return "Set"; } }
        public static string SetMeter { get { return "Set meter"; } }
        public static string SetSuccessfully { get { return "Set successfully"; } }
        public static string SetTempOffset { get { return "Set temp offset"; } }
        public static string SetTempOffsetFailed { get { return "Box {0}: setting the temperature offsets failed"; } }
        public static string SetTempOffsetSuccessful { get { return "Box {0}: temperature offsets set"; } }
        public static string Settings { get { return "Settings"; } }
        public static string SetUp { get { return "Set up"; } }
        public static string Showcase { get { return "Showcase"; } }
        public static string ShowOutputBarArea { get { return "Show output bar area"; } }
        public static string Shunt { get { return "Shunt"; } }
        public static string ShuntImpedance { get { return "Shunt impedance"; } }
        public static string ShuntNumber { get { return "Shunt number"; } }
        public static string ShuntResistance { get { return "Shunt resistance"; } }
        public static string SpecificLimitIsTheAcceptLimit { get { return "Specific limit is the accept limit"; } }
        public static string SpecifyTheIPOfTheCentralComputer { get { return "Specify the IP of the central computer"; } }
        public static string Stability { get { return "Stability"; } }
        public static string StabilityCountTip { get { return "Stability count tip"; } }
        public static string StabilityIntervalTip { get { return "Stability interval tip"; } }
        public static string startCalibExcept { get { return "Start calib except"; } }
        public static string stop { get { return "Stop"; } }
        public static string stopCalibExcept { get { return "Stop calib except"; } }
        public static string success { get { return " succeeded"; } }
        public static string support { get { return "Support"; } }
        public static string SureToClearEEPROMData { get { return "Sure to clear EEPROM data"; } }
        public static string svrIP { get { return "Svr IP"; } }
        public static string Switch { get { return "Switch"; } }
        public static string takeFailed { get { return "Take failed"; } }
        public static string tcAuxChlZeroCaliUploadSuccess { get { return "Tc aux chl zero cali upload success"; } }
        public static string TechnicalIndexManagement { get { return "Technical index management"; } }
        public static string temp { get { return "Temp"; } }
        public static string TempCaliProbeType { get { return "Temp cali probe type"; } }
        public static string TempeLess500 { get { return "Tempe less500"; } }
        public static string TemperatureTypeSetting { get { return "Temperature type setting"; } }
        public static string TemperOfAbsoluteZeroOnBaidu { get { return "Temper of absolute zero on baidu"; } }
        public static string template { get { return "Template"; } }
        public static string TempOffsetAndSetRange { get { return "Temp offset and set range"; } }
        public static string test { get { return "Test"; } }
        public static string TestCount { get { return "Test count"; } }
        public static string TestInterval { get { return "Test interval"; } }
        public static string TestOKCountTip { get { return "Test OK count tip"; } }
        public static string TestOkInterval { get { return "Test ok interval"; } }
        public static string TestOKIntervalTip { get { return "Test OK interval tip"; } }
        public static string TestWaitingInterval { get { return "Test waiting interval"; } }
        public static string TestWaitIntervalTip { get { return "Test wait interval tip"; } }
        public static string textEmpty { get { return "Text empty"; } }
        public static string TheCurrentRangeValueIsNotANumber { get { return "The current range value is not a number"; } }
        public static string TheNumberOfCurrentRangesCannotExceed8 { get { return "The number of current ranges cannot exceed8"; } }
        public static string TheOutputVoltage { get { return "The output voltage"; } }
        public static string ThermalResistance { get { return "Thermal resistance"; } }
        public static string Thermistor { get { return "Thermistor"; } }
        public static string ThermistorTempeTable { get { return "Thermistor tempe table"; } }
        public static string Thermocouple { get { return "Thermocouple"; } }
        public static string ThermoelectromotiveForce { get { return "Thermoelectromotive force"; } }
        public static string ThermosensitiveTempeTable { get { return "Thermosensitive tempe table"; } }
        public static string TightenTheStrictestRules { get { return "Tighten the strictest rules"; } }
        public static string TimesEmpty { get { return "Times empty"; } }
        public static string TimeWaitRelatedSetCannotBeEmpty { get { return "Time wait related set cannot be empty"; } }
        public static string tip { get { return "Tip"; } }
        public static string tipMsg { get { return "Message"; } }
        public static string TitleColor { get { return "Title color"; } }
        public static string ToolCutTip { get { return "Tool cut tip"; } }
        public static string ToolingSwitch { get { return "Tooling switch"; } }
        public static string ToolRelayVoltWireCheck { get { return "Tool relay volt wire check"; } }
        public static string TUROrAcceptanceCustomNpeEmpty { get { return "TUR or acceptance custom npe empty"; } }
        public static string type { get { return "Type"; } }
        public static string UploadUrlIsWrong { get { return "Upload url is wrong"; } }
        public static string UrlIsEmpty { get { return "Url is empty"; } }
        public static string ValidityPeriod { get { return "Validity period"; } }
        public static string value { get { return "Value"; } }
        public static string volt { get { return "Volt"; } }
        public static string VoltageRange { get { return "Voltage range"; } }
        public static string VoltPrecision { get { return "Volt precision"; } }
        public static string VoltSetValue { get { return "Volt set value"; } }
        public static string voltTestPrecision { get { return "Volt test precision"; } }
        public static string voltTestRange { get { return "Volt test range"; } }
        public static string warning { get { return "Warning"; } }
        public static string whetherOpenSubstandardConfig { get { return "Whether open substandard config: {0}"; } }
        public static string WhetherToSearchOnlyTheSpecifiedIP { get { return "Whether to search only the specified IP"; } }
        public static string WireSeqCurrJudgePerc { get { return "Wire seq curr judge perc"; } }
        public static string WireSeqOutPutCurrPerc { get { return "Wire seq out put curr perc"; } }
        public static string WireSeqProtVoltMax { get { return "Wire seq prot volt max"; } }
        public static string WireSeqProtVoltMin { get { return "Wire seq prot volt min"; } }
        public static string WireSeqTest { get { return "Wire seq test"; } }
        public static string WithACALModule { get { return "With ACAL module"; } }
        public static string XwjIsOccupyReleaseOrNo { get { return "Xwj is occupy release or no"; } }
        public static string xwjNotSupportZeroCali { get { return "Xwj not support zero cali"; } }
        public static string XwjOccupyIsNull { get { return "Xwj occupy is null"; } }
        public static string year { get { return "Year"; } }
        public static string ZeroPointCali { get { return "Zero point cali"; } }
        public static string ZeroPointData { get { return "Zero point data"; } }
    }
}
