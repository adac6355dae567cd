using System.Collections.Generic;
using System.Linq;
using Common.Cail.Calculate;

namespace Common.Cail
{
    /// <summary>An accuracy point: its kind, range (1-based) and value, also as a ratio (%) of the range.</summary>
    public class PrecisionPoint
    {
        public bool IsSelect;
        public CaliType.eStepType CaliStepType;
        public int nRangeID;
        public double dProportion;
        public double dValue;
    }

    /// <summary>The accuracy points of one calibration task, where it does not use the global ones.</summary>
    public class SubPrecisionPoint
    {
        public int TaskId;
        public bool IsDefault;
        public CailEnum.SelectType precisionSelectType;
        public CailEnum.SelectValueWay precisionSelectValueWayCustom;
        public List<PrecisionPoint> listPrecisionPointCustom = new List<PrecisionPoint>();
    }

    /// <summary>A segment of a range for the adjustment: low and high point, as ratios (%) and values.</summary>
    public class CaliSegm
    {
        public bool IsSelect;
        public int SegmID;
        public int RangeID;
        public CailEnum.CaliStype sType;
        public double lowValueRatio;
        public double HighValueRatio;
        public double lowValue;
        public double HighValue;
    }

    /// <summary>The segments of an adjustment with one, two or three segments a range.</summary>
    public class CaliSegmGather
    {
        public CailEnum.SelectValueWay selectValueWay;
        public List<CaliSegm> listCaliSegm { get; set; } = new List<CaliSegm>();
    }

    /// <summary>Which channel types a check or an adjustment takes.</summary>
    public class CaliPrecType
    {
        public bool bCV = true;
        public bool bCC = true;
        public bool bDV = true;
        public bool bDC = true;
        public bool bNCV;
        public bool bNDV;
        public bool bAuxDV = true;
        public bool bAuxTemp;
    }

    /// <summary>An export rule: what is exported, as which file kind and layout, where and under which name.</summary>
    public class ExConfigpItem
    {
        public CailEnum.CaliTestType caliTestType;
        public CailEnum.eExportType exportType;
        public CailEnum.CustomExpTemplate customExpTemplate;
        public string dirName;
        public string fileName;
    }

    /// <summary>The full-scale values (base units) of a box's ranges, by 0-based range index.</summary>
    public class RangeValueClass
    {
        public Dictionary<int, double> dicCurr = new Dictionary<int, double>();
        public Dictionary<int, double> dicVol = new Dictionary<int, double>();

        public RangeValueClass(CailBox box)
        {
            if (box == null) return;
            foreach (KeyValuePair<int, double> range in box.CCRangeHigh.OrderBy(r => r.Key))
            {
                dicCurr[range.Key] = range.Value;
            }
            dicVol[0] = BoxCalc.GetBoxVoltRangeVal(box, 0);
        }
    }

    /// <summary>The ranges of the main and the auxiliary box that the accuracy points and segments are set for.</summary>
    public class BoxRangeValueClass
    {
        public RangeValueClass mainRangeValueClass;
        public RangeValueClass AuxRangeValueClass;

        public BoxRangeValueClass(CailBox mainBox, CailBox auxBox)
        {
            mainRangeValueClass = new RangeValueClass(mainBox);
            AuxRangeValueClass = new RangeValueClass(auxBox);
        }
    }
}
