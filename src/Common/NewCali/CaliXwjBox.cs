using System.Collections.Generic;
using System.Linq;

namespace Common.NewCali
{
    /// <summary>
    /// A lower machine (xwj, box) in the new box model.
    /// </summary>
    public class CaliXwjBox
    {
        /// <summary>The middle machine the box belongs to.</summary>
        public Device Dev = new Device();
        public int XwjID;
        public byte[] UniqueGUID;
        /// <summary>Serial number and appearance check entered for the box.</summary>
        public string SerialNumber = string.Empty;
        public bool NormalFlag = true;
        public string AbnormalString = string.Empty;
        public CaliEnum.XwjTypes XwjType;
        public int ChlCount;
        public int LogicStart;
        public ushort ToolLogicChlNum;
        public ushort ToolDesignChlNum;
        public CaliEnum.SampleRates SampleRate;
        public byte ByteDVSupport;
        public byte CurrRangeNum;
        public int VoltSegNum = 1;
        public int CurrSegNum = 1;
        /// <summary>Voltage ranges and charge/discharge current ranges in base units, by 0-based range index.</summary>
        public Dictionary<int, double> DicVoltRange = new Dictionary<int, double>();
        public Dictionary<int, double> DicChargeCurrRange = new Dictionary<int, double>();
        public Dictionary<int, double> DicDisChargeCurrRange = new Dictionary<int, double>();
        public CaliEnum.ToolOrRangTypes ToolOrRangType;
        /// <summary>Shunt value of a single-range tool.</summary>
        public double SplitFlow;
        /// <summary>Shunt values by channel (0 for all channels of a multi-range tool), then by range.</summary>
        public Dictionary<int, Dictionary<int, double>> DicChlSplitFlowList = new Dictionary<int, Dictionary<int, double>>();
        public TempRangeInfo TempRange = new TempRangeInfo();
        public SpecialFunInfo SpecialFun = new SpecialFunInfo();
        public MultimeterInfo XwjMultimeter = new MultimeterInfo();
        /// <summary>Codes of the lines (cables) scanned for the channels, by channel 1..n.</summary>
        public Dictionary<int, string> DicChlLineCode = new Dictionary<int, string>();
        /// <summary>K/B of each channel 1..ChlCount.</summary>
        public Dictionary<int, CaliChlKB> DicChlKB = new Dictionary<int, CaliChlKB>();
        /// <summary>Auxiliary temperature offsets in tenths of °C, one per channel 1..8.</summary>
        public short[] TempOffset = new short[8];

        /// <summary>The box's GUID in hex.</summary>
        public string GetGuidStr()
        {
            return UniqueGUID == null ? string.Empty : System.BitConverter.ToString(UniqueGUID).Replace("-", "");
        }

        public bool DVSupport()
        {
            return ByteDVSupport == 1;
        }

        /// <summary>The charge (or discharge) current ranges.</summary>
        public Dictionary<int, double> GetDicCurrUpper(bool charge = true)
        {
            return charge ? DicChargeCurrRange : DicDisChargeCurrRange;
        }

        /// <summary>The highest voltage range; false when the box has none.</summary>
        public bool GetVoltMaxRange(out double value)
        {
            value = DicVoltRange.Count == 0 ? 0 : DicVoltRange.Values.Max();
            return DicVoltRange.Count > 0;
        }

        public override string ToString()
        {
            return string.Format("{0}-{1}", Dev.IP, XwjID);
        }
    }

    /// <summary>The temperature sensor of a box's auxiliary channels.</summary>
    public class TempRangeInfo
    {
        public CaliEnum.TempComponentTypes TempType;
    }

    /// <summary>What a box's firmware supports.</summary>
    public class SpecialFunInfo
    {
        public bool IsHighPrecVer24;
        public bool IsCompatibilityHighPrecVer24;
        public bool IsSupportZeroPointCali;
    }

    /// <summary>Measurement settings of a multimeter box (CailEnum.Meter* values as bytes).</summary>
    public class MultimeterInfo
    {
        public byte MeterVoltRange;
        public byte MeterVoltPrecision;
        public byte MeterCurrRange;
        public byte MeterCurrPrecision;
    }

    /// <summary>The K/B of one channel by step type, range and segment (keys as ChlKBValue.Key).</summary>
    public class CaliChlKB
    {
        public Dictionary<string, Cail.Calculate.KBValue> DicKB = new Dictionary<string, Cail.Calculate.KBValue>();
    }
}
