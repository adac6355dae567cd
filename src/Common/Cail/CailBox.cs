using System;
using System.Collections.Generic;
using Common.DevType;

namespace Common.Cail
{
    /// <summary>
    /// A lower machine (xwj, box) of a middle machine, with what the program has read of it.
    /// </summary>
    public class CailBox
    {
        public type DevType;
        public int DevID;
        public int xwjID;
        public Device dev;
        public CailEnum.BoxType boxType = CailEnum.BoxType.Unknow;
        public byte[] UniqueGUID;
        public int LogicChannelNum;
        public int LogicStart;
        public uint SoftVer;
        public string Language = string.Empty;
        public CailEnum.AuxTempType TempType;
        public bool SupportZeroPointCali;
        public bool SupportNewZeroPointCali;
        public bool IsZeroPointCaliSuccess;
        public int CurrRangeNum;
        /// <summary>Charge current ranges in A, by 0-based range index.</summary>
        public Dictionary<int, double> CCRangeHigh = new Dictionary<int, double>();
        /// <summary>Discharge current ranges in A, by 0-based range index.</summary>
        public Dictionary<int, double> DCRangeHigh = new Dictionary<int, double>();
        /// <summary>Voltage range in V.</summary>
        public double VoltRange;
        /// <summary>Auxiliary temperature offsets in tenths of °C, one per channel 1..8.</summary>
        public short[] ArrayTempOffet = new short[8];
        /// <summary>K/B and zero-point values read from the box (or imported), by channel 1..n.</summary>
        public Dictionary<int, ChlKBValue> dicChlKBValue = new Dictionary<int, ChlKBValue>();
        public string conMultIP = string.Empty;
        public string conTempIP = string.Empty;
        /// <summary>Configuration read from the box.</summary>
        public bool HighPrecision_24;
        public bool HighPrecision_24_Compatibility;
        public int VoltPeriodNumber = 1;
        public int CurrPeriodNumber = 1;
        public int LogicStartIndex;
        public ushort ToolLogicChlNum;
        public ushort ToolDesignChlNum;
        public CailEnum.SampleRate SampleRate;
        /// <summary>Whether the box supports constant-voltage discharge (1) or not (0).</summary>
        public byte ByteDVSupport;
        public bool SupportNegVoltCali;
        public bool ReverseCalibrationStatus;
        /// <summary>Whether the box checks its EEPROM, and whether the check found it good.</summary>
        public bool SupportEECheck;
        public bool EEStatus = true;
        /// <summary>Calibration task ids of the task server, by "IP_xwjID" and "IP_xwjID_chl".</summary>
        public Dictionary<string, long> dicCaliTaskID = new Dictionary<string, long>();
        /// <summary>Codes of the lines (cables) scanned for the channels, by channel 1..n.</summary>
        public Dictionary<int, string> dicChlLineCode = new Dictionary<int, string>();
        /// <summary>Serial number and appearance check entered for the box.</summary>
        public string SerialNumber = string.Empty;
        public bool NormalFlag = true;
        public string AbnormalString = string.Empty;

        public CailBox(type devType, int devID, int xwjID, Device dev)
        {
            this.DevType = devType;
            this.DevID = devID;
            this.xwjID = xwjID;
            this.dev = dev;
        }

        /// <summary>The K/B store of channel <paramref name="chlID"/>, made when missing.</summary>
        public ChlKBValue GetChlKBValue(int chlID)
        {
            ChlKBValue value;
            lock (dicChlKBValue)
            {
                if (!dicChlKBValue.TryGetValue(chlID, out value))
                {
                    value = new ChlKBValue();
                    dicChlKBValue[chlID] = value;
                }
            }
            return value;
        }

        /// <summary>"CN" when the box's UI language is Chinese, else "EN".</summary>
        public string DeviceLanguageIsChinese()
        {
            return Language == "CN" ? "CN" : "EN";
        }

        /// <summary>Sets the language the box should have (written by CaliFunction.SetBoxLanguage).</summary>
        public void SetDeviceLanguage(bool isChinese)
        {
            Language = isChinese ? "CN" : "EN";
        }

        /// <summary>The box's kind as text.</summary>
        public string GetBoxTypeStr()
        {
            return boxType.ToString();
        }

        public override string ToString()
        {
            return string.Format("{0}-{1}", dev == null ? string.Empty : dev.IP, xwjID);
        }
    }
}
