/*
 * Maps the unit names used by the manual adjustment window onto Common.Unit.UnitIndex. UnitIndex
 * repeats selected members as constants so they can be reached through this class. GetIndex turns
 * a unit label into its member.
 */
namespace Common.Cail
{
    /// <summary>
    /// Units by the names the manual adjustment window uses (see Common.Unit.UnitIndex).
    /// </summary>
    public static class Unit
    {
        public static class UnitIndex
        {
            /// <summary>
            /// Each constant holds the same value as the Common.Unit.UnitIndex member of the same
            /// name, so values from either place compare equal.
            /// </summary>
            public const Common.Unit.UnitIndex mv = Common.Unit.UnitIndex.mv;
            public const Common.Unit.UnitIndex v = Common.Unit.UnitIndex.v;
            public const Common.Unit.UnitIndex ma_amp_current = Common.Unit.UnitIndex.ma_amp_current;
            public const Common.Unit.UnitIndex mamp_current = Common.Unit.UnitIndex.mamp_current;
            public const Common.Unit.UnitIndex amp_current = Common.Unit.UnitIndex.amp_current;
            public const Common.Unit.UnitIndex r = Common.Unit.UnitIndex.r;
            public const Common.Unit.UnitIndex idx_resistance = Common.Unit.UnitIndex.idx_resistance;
        }

        /// <summary>The unit of a unit label ("mV", "V", "mA", "A", "mΩ").</summary>
        public static Common.Unit.UnitIndex GetIndex(string label)
        {
            // Labels must match exactly, case included. Any other label returns v, including "V",
            // "kV" or null (a switch on null takes the default branch). "mA" gives ma_amp_current,
            // never mamp_current.
            switch (label)
            {
                case "mV":
                    return Common.Unit.UnitIndex.mv;
                case "mA":
                    return Common.Unit.UnitIndex.ma_amp_current;
                case "A":
                    return Common.Unit.UnitIndex.amp_current;
                case "mΩ":
                    return Common.Unit.UnitIndex.idx_resistance;
                default:
                    return Common.Unit.UnitIndex.v;
            }
        }
    }
}
