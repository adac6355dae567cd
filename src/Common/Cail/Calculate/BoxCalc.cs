using System.Collections.Generic;
using System.Linq;

namespace Common.Cail.Calculate
{
    /// <summary>
    /// Values worked out from what a box reports.
    /// </summary>
    public static class BoxCalc
    {
        /// <summary>The voltage range <paramref name="index"/> of the box in V; -1 for the highest.</summary>
        public static double GetBoxVoltRangeVal(CailBox box, int index)
        {
            return box.VoltRange;
        }

        /// <summary>Whether the box's channels put out a current (every output box but a CV box).</summary>
        public static bool OutputsCurrent(CailBox box)
        {
            return IsOutputBox(box) && box.boxType != CailEnum.BoxType.CV;
        }

        /// <summary>Whether the box's channels put out a voltage (every output box but a CC box).</summary>
        public static bool OutputsVoltage(CailBox box)
        {
            return IsOutputBox(box) && box.boxType != CailEnum.BoxType.CC;
        }

        private static bool IsOutputBox(CailBox box)
        {
            return box.boxType != CailEnum.BoxType.Aux && box.boxType != CailEnum.BoxType.Tool && box.boxType != CailEnum.BoxType.Unknow;
        }

        /// <summary>The highest voltage range of the box in V.</summary>
        public static double GetBoxMaxVoltRangeVal(CailBox box)
        {
            return GetBoxVoltRangeVal(box, -1);
        }

        /// <summary>The charge current range <paramref name="index"/> (0-based) in A; -1 for the highest.</summary>
        public static double GetBoxCurrRangeVal(CailBox box, int index)
        {
            if (index < 0)
            {
                return box.CCRangeHigh.Count == 0 ? 0 : box.CCRangeHigh.Values.Max();
            }
            double value;
            return box.CCRangeHigh.TryGetValue(index, out value) ? value : 0;
        }

        /// <summary>The box's firmware version as 8 hex digits.</summary>
        public static string GetBoxVersionName(CailBox box)
        {
            return box.SoftVer.ToString("X8");
        }

        /// <summary>Whether the box supports constant-voltage discharge.</summary>
        public static bool DVSupport(CailBox box)
        {
            return box.ByteDVSupport == 1;
        }

        /// <summary>
        /// The ranges of the box as text: <see cref="CailEnum.Int8Index.Range_D"/> the current
        /// ranges ("0.1A/1A/10A "), <see cref="CailEnum.Int8Index.Range_E"/> the voltage range
        /// ("5V"); <paramref name="index"/> one range (0-based), or -1 for all.
        /// </summary>
        public static string GetRangeValstr(CailBox box, int index, CailEnum.Int8Index which)
        {
            if (which == CailEnum.Int8Index.Range_E)
            {
                return box.VoltRange > 0 ? box.VoltRange + "V" : string.Empty;
            }
            IEnumerable<KeyValuePair<int, double>> ranges = box.CCRangeHigh.OrderBy(r => r.Key).Where(r => index < 0 || r.Key == index);
            string text = string.Join("/", ranges.Select(r => r.Value + "A"));
            return text.Length > 0 ? text + " " : text;
        }
    }
}
