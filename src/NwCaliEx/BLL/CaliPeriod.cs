using System.Collections.Generic;
using Common.Cail;

namespace NwCaliEx.BLL
{
    /// <summary>
    /// The segments in which a range is adjusted.
    /// </summary>
    public class CaliPeriod
    {
        /// <summary>
        /// The segments of range <paramref name="rangeIndex"/> (0-based) of the box for step type
        /// <paramref name="byCaliType"/>: the range is cut into the box's segment count of equal
        /// parts, and each part is adjusted at 10 % and 90 % of its width. False when the box has
        /// no such range.
        /// </summary>
        public bool GetAdjustSegm(CaliSystemConfig config, CailBox box, int rangeIndex, byte byCaliType, ref List<CaliSegmParamValue> listSegm)
        {
            listSegm = new List<CaliSegmParamValue>();
            bool current = CaliType.GetMultType(byCaliType) == CailEnum.MultType.Current;
            double range;
            if (current)
            {
                if (!box.CCRangeHigh.TryGetValue(rangeIndex, out range)) return false;
            }
            else
            {
                range = box.VoltRange;
            }
            if (range <= 0) return false;
            int count = current ? box.CurrPeriodNumber : box.VoltPeriodNumber;
            if (count < 1) count = 1;
            double width = range / count;
            for (int i = 0; i < count; i++)
            {
                listSegm.Add(new CaliSegmParamValue { SegmID = i + 1, Low = width * i + width * 0.1, High = width * i + width * 0.9 });
            }
            return true;
        }
        /// <summary>
        /// The points (base units) of an accuracy check of range <paramref name="rangeIndex"/>
        /// (0-based; the voltage range for voltage cycles) in the direction
        /// <paramref name="checkCycle"/> (<see cref="CailEnum.CheckCycle"/>): 100, 70, 45, 20 and
        /// 7 % of the range, negative towards negative. False when the box has no such range.
        /// </summary>
        public bool GetAdjustPrec(CaliSystemConfig config, CailBox box, int rangeIndex, byte checkCycle, ref List<double> listValue, int step)
        {
            listValue = new List<double>();
            bool volt = checkCycle == (byte)CailEnum.CheckCycle.PositiveToZeroVolt || checkCycle == (byte)CailEnum.CheckCycle.ZeroToNegativeVolt;
            bool negative = checkCycle == (byte)CailEnum.CheckCycle.ZeroToNegativeVolt || checkCycle == (byte)CailEnum.CheckCycle.ZeroToNegativeCurr;
            double range;
            if (volt) range = box.VoltRange;
            else if (!box.CCRangeHigh.TryGetValue(rangeIndex, out range)) return false;
            if (range <= 0) return false;
            foreach (double percent in new[] { 100, 70, 45, 20, 7 })
            {
                listValue.Add((negative ? -range : range) * percent / 100);
            }
            return true;
        }
    }
}
