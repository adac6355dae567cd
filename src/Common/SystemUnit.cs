using System;
using System.Globalization;
using Common.Unit;

namespace Common
{
    /// <summary>
    /// Converts between the values the program keeps (base units V, A and Ω) and the values
    /// shown for a quantity (<see cref="UnitIndex"/>).
    /// </summary>
    public static class SystemUnit
    {
        /// <summary>How many display units make one base unit.</summary>
        private static double Factor(UnitIndex index)
        {
            switch (index)
            {
                case UnitIndex.mv:
                case UnitIndex.ProtVoltMax:
                case UnitIndex.MilliAmp:
                case UnitIndex.ma_amp_current:
                case UnitIndex.mamp_current:
                case UnitIndex.WireCurrSet:
                case UnitIndex.CFRB:
                case UnitIndex.c_iIndex_Resistance:
                case UnitIndex.idx_resistance:
                case UnitIndex.r:
                    return 1000;
                default:
                    return 1;
            }
        }

        public static double ToDisplayValue(double value, UnitIndex index)
        {
            return value * Factor(index);
        }

        public static double ToBaseValue(double value, UnitIndex index)
        {
            return value / Factor(index);
        }

        /// <summary>The entered text as a base value; text that is no number throws FormatException.</summary>
        public static double ToBaseValue(string value, UnitIndex index)
        {
            return ToBaseValue(double.Parse(value, NumberStyles.Float, CultureInfo.CurrentCulture), index);
        }

        /// <summary>A current in A shown in mA.</summary>
        public static double ToDisplayValue(double value)
        {
            return ToDisplayValue(value, UnitIndex.MilliAmp);
        }

        /// <summary>A current shown in mA as A.</summary>
        public static double ToBaseValue(double value)
        {
            return ToBaseValue(value, UnitIndex.MilliAmp);
        }
    }
}
