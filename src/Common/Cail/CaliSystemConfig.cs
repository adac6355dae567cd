using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace Common.Cail
{
    /// <summary>
    /// The calibration settings, kept as one JSON file under <see cref="BTS.ConfigDir"/>.
    /// </summary>
    public class CaliSystemConfig
    {
        public const string FileName = "CaliSystemConfig.json";

        /// <summary>UI language, a culture name.</summary>
        public string Language = "en-US";

        /// <summary>Production mode: the line's own checks (assets, task ids) are enforced.</summary>
        public bool IsProduceMode;

        /// <summary>Program title, sent with the calibration tasks.</summary>
        public string BtsTitleName = "TorvaNex";
        /// <summary>Set while a box with firmware CE600000 is adjusted.</summary>
        public bool IsCESixDev;
        /// <summary>The laboratory and its conditions.</summary>
        public LaboratoryConfig laboratoryConfig = new LaboratoryConfig();
        /// <summary>The multimeter and shunts in use, from the asset service.</summary>
        public List<ResisMeterInfo> listResisMeterInfo = new List<ResisMeterInfo>();
        /// <summary>Current ranges (1-based) that the manual adjustment adjusts beyond the first.</summary>
        public List<int> listEquipAdjustNeedCaliRange = new List<int> { 1, 2, 3, 4, 5, 6, 7, 8 };
        /// <summary>Accuracy the device reaches in the current and voltage checks, in ‰ of the range.</summary>
        public double currentPrecisRange = 0.5;
        public double voltagePrecisRange = 0.5;

        /// <summary>The new box model (CaliXwjBox, XwjHelper) instead of the old one.</summary>
        public bool IsNewCali;

        /// <summary>BTS servers: one client each, all on <see cref="ServerPort"/>.</summary>
        public List<string> listServerIP = new List<string> { "127.0.0.1" };
        public int ServerPort = Network.Client.DefaultPort;

        /// <summary>With it, only the middle machines in <see cref="listZwjIP"/> are shown.</summary>
        public bool bOnlySpeciZwjIP;
        public List<string> listZwjIP = new List<string>();

        /// <summary>Direct-connect instruments and their port (the multimeters answer SCPI on <see cref="MultPort"/>).</summary>
        public List<string> listOKTempIP = new List<string>();
        public List<string> listOKMultIP = new List<string> { "127.0.0.1" };
        public int MultPort = 5025;
        public List<string> listOKDLBSerialPorts = new List<string>();
        public NwCaliEnum.AutoCaliMode autoCaliMode = NwCaliEnum.AutoCaliMode.Normal;

        /// <summary>The boxes of the pull (current) and voltage-pull calibration modes.</summary>
        public string PullCaliModeZwjIP = string.Empty;
        public int PullCaliModeXwjID;
        public string VoltPullCaliModeZwjIP = string.Empty;
        public int VoltPullCaliModeXwjID;

        /// <summary>How channels are bound to tool channels: by default, or by <see cref="listXWJToolCustom"/>.</summary>
        public CailEnum.SelectType DevToolSelectType = CailEnum.SelectType.Default;
        public List<XWJTool> listXWJToolCustom = new List<XWJTool>();
        /// <summary>The tool channel of each calibrated channel (by the channel's text), filled while binding.</summary>
        public Dictionary<string, int> dicDevChlAndToolChlMap = new Dictionary<string, int>();

        /// <summary>Accuracy points: default or custom, given by ratio or by value; per task where a task has its own.</summary>
        public CailEnum.SelectType precisionSelectType = CailEnum.SelectType.Default;
        public CailEnum.SelectValueWay precisionSelectValueWayCustom = CailEnum.SelectValueWay.Proportion;
        public List<PrecisionPoint> listPrecisionPointCustom = new List<PrecisionPoint>();
        public List<PrecisionPoint> listPrecisionPointDefault = new List<PrecisionPoint>();
        public List<SubPrecisionPoint> listSubPrecisionPointCustom = new List<SubPrecisionPoint>();

        /// <summary>Accuracy check: channel types, default or custom, tolerances (‰ of range; °C), temperature compensation and probe, ranges (1-based).</summary>
        public CaliPrecType PrecTypeSel = new CaliPrecType();
        public bool PrecisDefault = true;
        public double voltagePrecisSegRange = 0.5;
        public double currentPrecisSegRange = 0.5;
        public double TemperaturePrecisRange = 1;
        public bool OpenTemperatureCompensation;
        public CailEnum.TempCaliProbetype tempCaliProbetype = CailEnum.TempCaliProbetype.PT100;
        public List<int> listCaliAccuNeedCaliRange = new List<int> { 1, 2, 3, 4, 5, 6, 7, 8 };

        /// <summary>Export rules of the results.</summary>
        public List<ExConfigpItem> listExConfigpItem = new List<ExConfigpItem>();

        /// <summary>Equipment adjustment: channel types, K/B copies, aux channel mode, checks, and the tool-fault rule (‰).</summary>
        public bool CalTypeDefault = true;
        public CaliPrecType CaliTypeSel = new CaliPrecType();
        public bool NoCaliDC;
        public bool NoCaliDV;
        public bool NoCaliNDV;
        public CailEnum.AuxAutoCali AuxEquipAdjustMode = CailEnum.AuxAutoCali.Tool;
        public bool WriteErrorKB;
        public bool ToolRelayVoltWireCheck;
        public bool ToolErrPassAdjust;
        public double OneCaliPrecisRange = 1;

        /// <summary>Line-sequence tests 1 and 2 (values in base units: V, A; percentages as given).</summary>
        public double WireSeqOutPutCurrPerc2 = 10;
        public double SeqCurrJudgePerc2 = 5;
        public double ProtVoltMax2 = 0.5;
        public double ProtVoltMin2 = 0.05;
        public double WireSeqVoltSetValue = 4.2;
        public double WireSeqCurSetValue = 0.1;
        public double WireSeqLowRangeLimitValue = 3;
        public double WireSeqHighRangeLimitValue = 4.5;
        public double WireSeq2LowRangeLimitValueCC = 3;
        public double WireSeq2HighRangeLimitValueCC = 4.5;
        public double WireSeqLimitScale = 1;
        public double Seq2CurrJudgePerc = 5;
        public bool CheckWireSeqTestByCC;

        /// <summary>Set the middle machines' service IP to this computer.</summary>
        public bool bMSeverIP;

        /// <summary>The segments of the adjustment with one, two and three segments a range.</summary>
        public CaliSegmGather CaliSegmGather_1 = new CaliSegmGather();
        public CaliSegmGather CaliSegmGather_2 = new CaliSegmGather();
        public CaliSegmGather CaliSegmGather_3 = new CaliSegmGather();

        /// <summary>Version matching: login and GUID upload URLs.</summary>
        public string UrlLogin_Version = string.Empty;
        public string UrlPostGUID = string.Empty;

        /// <summary>Waits (ms), counts and the multimeter's voltage precision.</summary>
        public CailEnum.MeterPrecision DVPrecision = CailEnum.MeterPrecision.NPLC1;
        public int VoltOutputWait = 300;
        public int MaxRetestCount = 3;
        public int RetestWaitTimeInter = 50;
        public int nTestOKCount = 1;
        public int nTestOKInterval = 50;
        public int nCranialCount;
        public int ToolWaitTime = 300;
        public int ChlSwitchWaitTime = 300;
        public int nRepetition = 3;
        public int nRepeatabilityInterval = 50;
        public int nStability = 3;
        public int nStabilityInterval = 50;
        public int RetryTestTimes = 1;

        /// <summary>
        /// Scheme and host (with port) that the web services' requests go to instead of the ones
        /// in their addresses (<see cref="Helper.WebUrl"/>); empty: their own.
        /// </summary>
        public string ServiceUrl = string.Empty;

        /// <summary>The report template of the calibration certificates.</summary>
        public ExperTemplInfo_C ExperTemplInfo;

        /// <summary>How saved settings are read: lists and objects replace the defaults.</summary>
        public static readonly JsonSerializerSettings ReadSettings = new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace };

        public static string FilePath()
        {
            return Path.Combine(BTS.ConfigDir(), FileName);
        }

        /// <summary>The saved settings; the defaults when there is no file or it cannot be read.</summary>
        public static CaliSystemConfig Load()
        {
            string path = FilePath();
            try
            {
                if (File.Exists(path))
                {
                    CaliSystemConfig config = JsonConvert.DeserializeObject<CaliSystemConfig>(File.ReadAllText(path, Encoding.UTF8), ReadSettings);
                    if (config != null)
                    {
                        Helper.WebUrl.Host = config.ServiceUrl;
                        return config;
                    }
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("CaliSystemConfig Load Exception:" + ex.ToString());
            }
            return new CaliSystemConfig();
        }

        public void Save()
        {
            File.WriteAllText(FilePath(), JsonConvert.SerializeObject(this, Formatting.Indented), Encoding.UTF8);
        }
    }
}
