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
            // Kinds of the accuracy points; no step is 0, which stands for an unknown text.
            直流电压基本误差 = 101,
            直流电压日变差 = 102,
            直流交流小电压基本误差 = 103,
            直流电流基本误差 = 104,
            直流电流日变差 = 105,
            直流大电流基本误差 = 106,
            INM电压影响量 = 107,
            温度影响量 = 108,
            // The axes of the segment rows: x voltage, y and z current.
            x = 109,
            y = 110,
            z = 111,
        }

        private static readonly System.Collections.Generic.Dictionary<eStepType, string> dicText = new System.Collections.Generic.Dictionary<eStepType, string>
        {
            { eStepType.直流电压基本误差, "DC voltage basic error" },
            { eStepType.直流电压日变差, "DC voltage daily drift" },
            { eStepType.直流交流小电压基本误差, "DC/AC small voltage basic error" },
            { eStepType.直流电流基本误差, "DC current basic error" },
            { eStepType.直流电流日变差, "DC current daily drift" },
            { eStepType.直流大电流基本误差, "DC high current basic error" },
            { eStepType.INM电压影响量, "Aux voltage (INM) influence" },
            { eStepType.温度影响量, "Temperature influence" },
        };

        /// <summary>The step type whose text is <paramref name="text"/>; 0 for an unknown text.</summary>
        public static eStepType TextToeStepType(string text)
        {
            foreach (eStepType type in System.Enum.GetValues(typeof(eStepType)))
            {
                if (Text(type) == text) return type;
            }
            return 0;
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
            string text;
            return dicText.TryGetValue(type, out text) ? text : type.ToString();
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
                case (byte)eStepType.直流电流基本误差:
                case (byte)eStepType.直流电流日变差:
                case (byte)eStepType.直流大电流基本误差:
                case (byte)eStepType.y:
                case (byte)eStepType.z:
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
