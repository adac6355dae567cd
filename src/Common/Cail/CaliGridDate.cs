using System;
using System.Collections.Generic;

namespace Common.Cail
{
    /// <summary>
    /// One calibration point of a channel: what is set, what the channel shows, what the
    /// multimeter reads, and the result.
    /// </summary>
    public class CaliGridDate
    {
        public bool bError;
        public string strErr = string.Empty;
        public bool bHasManual;
        public CaliType.eStepType RowType;
        /// <summary>Type code of the point (a CaliType.eStepType or CaliType.CaliTypeNum code).</summary>
        public byte byCaliType;
        /// <summary>The channel of the point, and its middle machine, box and channel numbers.</summary>
        public CaliChannel caliChl;
        public string IP = string.Empty;
        public int Dev;
        public int ChlID;
        /// <summary>0-based range index and the range's value (display unit).</summary>
        public int nRangeIndex;
        public double nRangeVal;
        /// <summary>0-based segment index.</summary>
        public int segIndex;
        public CailEnum.PointLoc loc;
        /// <summary>Set value of this point, and for a high point the set value of its low point (base units).</summary>
        public double SetValue;
        public double SetValue_Low;
        public double ShowValue;
        public double MeterValue;
        public double CurrSampleValue;
        public double VolSampleValue;
        public double AuxVolSampleValue;
        public double Temperature;
        public double Humidity;
        public DateTime StartTime;
        public DateTime EndTime;
        /// <summary>Samples taken at this point, by sample number.</summary>
        public Dictionary<int, double> dicPointDate = new Dictionary<int, double>();
    }

    /// <summary>The two points (low and high) of one segment in manual adjustment.</summary>
    public class ManualEquipAdjustData
    {
        public CaliGridDate lowCaliDate;
        public CaliGridDate highCaliDate;
    }

    /// <summary>One segment of a range: its 1-based ID and its low and high set points.</summary>
    public class CaliSegmParamValue
    {
        public int SegmID;
        public double Low;
        public double High;
    }

    /// <summary>An answer of a box to a command.</summary>
    public class CailMessage
    {
        public bool bOk;
        public string strMessage = string.Empty;
    }
}
