using System.Collections.Generic;

namespace Common.Cail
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
    }
}
