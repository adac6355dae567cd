using System.Collections.Generic;
using Common.Cail.Calculate;

namespace Common.Cail
{
    /// <summary>
    /// The K/B coefficients of one channel by step type, range and segment
    /// (<see cref="Key"/>), and its zero points by range.
    /// </summary>
    public class ChlKBValue
    {
        public Dictionary<string, KBValue> dicKBValue = new Dictionary<string, KBValue>();
        public Dictionary<int, ZeroPointValue> dicZeroPoint = new Dictionary<int, ZeroPointValue>();

        /// <summary>The key of a step type (a CaliType.eStepType code), range and segment.</summary>
        public static string Key(byte stepType, int range, int seg)
        {
            return string.Format("{0}_{1}_{2}", stepType, range, seg);
        }

        public KBValue GetKB(byte stepType, int range, int seg)
        {
            KBValue kb;
            lock (dicKBValue)
            {
                string key = Key(stepType, range, seg);
                if (!dicKBValue.TryGetValue(key, out kb))
                {
                    kb = new KBValue();
                    dicKBValue[key] = kb;
                }
            }
            return kb;
        }
    }
}
