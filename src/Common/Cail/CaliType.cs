using System.Drawing;

namespace Common.Cail
{
    /// <summary>
    /// Calibration step types and their codes.
    /// </summary>
    public static class CaliType
    {
        /// <summary>Step types of the adjustment rows, by their type codes.</summary>
        public enum eStepType : byte
        {
            CC1 = 17,
            CC2 = 18,
            CV1 = 19,
            CV2 = 20,
            CVL = 33,
            RCC1 = 49,
            RCV1 = 50,
            CCL = 51,
            NegCV = 52,
            INM = 64,
            Category_1_CH8 = 96,
            Category_1_TcOnlyDispay = 97,
            Category_1_TCStype = 98,
        }

        /// <summary>Type codes of the accuracy points.</summary>
        public enum CaliTypeNum : byte
        {
            CFR = 1,
            VOL = 2,
            IMPV = 3,
        }

        public static string Text(this eStepType type)
        {
            return type.ToString();
        }

        /// <summary>Whether a type code measures current or voltage.</summary>
        public static CailEnum.MultType GetMultType(byte byCaliType)
        {
            switch (byCaliType)
            {
                case (byte)eStepType.CC1:
                case (byte)eStepType.CC2:
                case (byte)eStepType.RCC1:
                case (byte)eStepType.CCL:
                case (byte)CaliTypeNum.CFR:
                    return CailEnum.MultType.Current;
                default:
                    return CailEnum.MultType.Vol;
            }
        }

        /// <summary>A value (base units) as shown for its type code: currents in mA, voltages in V.</summary>
        public static double byCaliTypeDisplayValue(byte byCaliType, double value)
        {
            return GetMultType(byCaliType) == CailEnum.MultType.Current
                ? SystemUnit.ToDisplayValue(value, Unit.UnitIndex.ma_amp_current)
                : SystemUnit.ToDisplayValue(value, Unit.UnitIndex.v);
        }
    }
}
