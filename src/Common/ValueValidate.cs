/*
 * Checks values typed into the settings. IsIP accepts only a dotted IPv4 string whose four parts
 * are each one to three decimal digits worth at most 255. IsEquaDic compares two maps from int to
 * double entry by entry. Both checks are static, keep no state and return false at the first
 * mismatch.
 */
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Checks of values entered in the settings.
    /// </summary>
    public static class ValueValidate
    {
        /// <summary>Whether <paramref name="strIP"/> is an IPv4 address in dotted form (four numbers 0..255).</summary>
        public static bool IsIP(string strIP)
        {
            if (string.IsNullOrEmpty(strIP))
            {
                return false;
            }
            string[] parts = strIP.Split('.');
            if (parts.Length != 4)
            {
                return false;
            }
            foreach (string part in parts)
            {
                // An empty part, as in "1..2.3", is refused here. So is a part longer than three
                // characters, so a part reaching int.Parse is never longer than "999".
                if (part.Length == 0 || part.Length > 3)
                {
                    return false;
                }
                foreach (char c in part)
                {
                    // Only the ASCII digits pass, so signs and spaces are refused and int.Parse
                    // cannot throw. Leading zeros such as "010" are accepted.
                    if (c < '0' || c > '9')
                    {
                        return false;
                    }
                }
                if (int.Parse(part) > 255)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Whether both dictionaries hold the same keys with the same values.</summary>
        public static bool IsEquaDic(Dictionary<int, double> dic1, Dictionary<int, double> dic2)
        {
            if (dic1 == null || dic2 == null)
            {
                // Two nulls count as equal; a null and a non-null map do not.
                return dic1 == dic2;
            }
            if (dic1.Count != dic2.Count)
            {
                return false;
            }
            foreach (KeyValuePair<int, double> item in dic1)
            {
                double value;
                // With equal counts, finding every key of dic1 in dic2 means both maps have the
                // same keys. Values are compared with exact !=, so a NaN value never matches.
                if (!dic2.TryGetValue(item.Key, out value) || value != item.Value)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
