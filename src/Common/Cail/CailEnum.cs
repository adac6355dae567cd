using System;

namespace Common.Cail
{
    /// <summary>
    /// Enumerations of the old box model, and their texts.
    /// </summary>
    public static class CailEnum
    {
        public enum BoxType
        {
            Unknow,
            Main,
            Aux,
            Tool,
            MainBox,
            Box32E,
            CC,
            CV,
            Compatible,
            RMDA,
        }

        /// <summary>Which range text of a box: D the current ranges, E the voltage range.</summary>
        public enum Int8Index
        {
            Range_D,
            Range_E,
        }

        public enum AutoCaliType
        {
            CaliFacility,
            CaliAccuracy3,
            CaliAccuracy7,
            CaliLine8,
            CaliLine9,
        }

        /// <summary>Kind of the auxiliary temperature channels; Chl5 is a thermocouple.</summary>
        public enum AuxTempType
        {
            PT100,
            Chl5,
            THERMISTOR,
            THERMOCOUPLE,
        }

        /// <summary>Whether a range of a channel takes part in a zero-point calibration.</summary>
        public enum CaliZeroPointType
        {
            None,
            Calibrate,
        }

        /// <summary>The channels a zero-point calibration is for (its type byte).</summary>
        public enum CaliZeroPointTypes : byte
        {
            主通道 = 0,
            模拟辅助通道 = 2,
        }

        public enum autolineCaliCode
        {
            OK,
            need_PULL_AND_VOLT_CHANNEL,
            no_TOOL_INFO,
            no_MMIP,
        }

        public enum SelectType
        {
            Default,
            Custom,
        }

        /// <summary>What the multimeter measures.</summary>
        public enum MultType
        {
            Current,
            Vol,
        }

        /// <summary>The low (first) or high (second) point of a segment.</summary>
        public enum PointLoc
        {
            First,
            Second,
        }

        /// <summary>File kinds of the exports.</summary>
        public enum eExportType
        {
            XLSX,
            PDF,
            csv,
            ini,
            log,
            txt,
            xml,
        }

        /// <summary>A step type with the kind of its coefficients: DA (output) or AD (measurement).</summary>
        public enum StepADType
        {
            CC1_DA, CC1_AD,
            CC2_DA, CC2_AD,
            RCC1_DA, RCC1_AD,
            CV1_DA, CV1_AD,
            CV2_DA, CV2_AD,
            RCV1_DA, RCV1_AD,
            CCL_DA, CCL_AD,
            NegCV_DA, NegCV_AD,
            INM_AD,
        }

        /// <summary>Sampling frequency of a main box.</summary>
        public enum SampleRate : byte
        {
            Hz10,
            Hz100,
            Hz1000,
        }

        public static string Text(SampleRate rate)
        {
            return rate.ToString().Substring(2) + " Hz";
        }

        public static string Text(AuxTempType type)
        {
            switch (type)
            {
                case AuxTempType.THERMISTOR:
                    return Resource.Resource.Thermistor;
                case AuxTempType.Chl5:
                case AuxTempType.THERMOCOUPLE:
                    return Resource.Resource.Thermocouple;
                default:
                    return type.ToString();
            }
        }

        /// <summary>Voltage range of a multimeter box.</summary>
        public enum MeterVolRange : byte
        {
            Auto,
            R100mV,
            R1V,
            R10V,
            R100V,
            R1000V,
        }

        /// <summary>Current range of a multimeter box.</summary>
        public enum MeterCurrRange : byte
        {
            Auto,
            R10mA,
            R100mA,
            R1A,
            R3A,
        }

        /// <summary>Integration time of a multimeter measurement, in power-line cycles.</summary>
        public enum MeterPrecision : byte
        {
            NPLC0_2,
            NPLC1,
            NPLC10,
            NPLC100,
        }

        /// <summary>The choices of the multimeter settings, in enum order.</summary>
        public static readonly MeterVolRange[] defMeterVolRange = (MeterVolRange[])Enum.GetValues(typeof(MeterVolRange));
        public static readonly MeterCurrRange[] defMeterCurrRange = (MeterCurrRange[])Enum.GetValues(typeof(MeterCurrRange));
        public static readonly MeterPrecision[] defMeterPrecision = (MeterPrecision[])Enum.GetValues(typeof(MeterPrecision));

        public static string Text(MeterVolRange range)
        {
            return range == MeterVolRange.Auto ? "Auto" : range.ToString().Substring(1);
        }

        public static string Text(MeterCurrRange range)
        {
            return range == MeterCurrRange.Auto ? "Auto" : range.ToString().Substring(1);
        }

        public static string Text(MeterPrecision precision)
        {
            return precision.ToString().Replace("NPLC", "").Replace('_', '.') + " NPLC";
        }

        /// <summary>The precision whose text is <paramref name="text"/>; the first one for an unknown text.</summary>
        public static MeterPrecision TextToMeterPrecision(string text)
        {
            foreach (MeterPrecision p in defMeterPrecision)
            {
                if (Text(p) == text) return p;
            }
            return defMeterPrecision[0];
        }

        /// <summary>The step type of <paramref name="type"/>.</summary>
        public static CaliType.eStepType StepType(StepADType type)
        {
            string name = type.ToString();
            return (CaliType.eStepType)Enum.Parse(typeof(CaliType.eStepType), name.Substring(0, name.IndexOf('_')));
        }

        /// <summary>Whether <paramref name="type"/> names DA (output) coefficients.</summary>
        public static bool IsDA(StepADType type)
        {
            return type.ToString().EndsWith("_DA");
        }

        public static string Text(StepADType type)
        {
            return type.ToString().Replace('_', ' ');
        }
        /// <summary>Accuracy points and segments: given as a ratio of the range or as a value (two names each).</summary>
        public enum SelectValueWay
        {
            Proportion = 0,
            byRatio = 0,
            Value = 1,
            byValue = 1,
        }

        /// <summary>Kinds of the segment rows of the adjustment.</summary>
        public enum CaliStype
        {
            None,
            Xf,
            X_Up,
            X_Down,
            Mc_X_Power,
            Mc_X_UnderPower,
            Z,
        }

        /// <summary>Temperature probe of the temperature accuracy check.</summary>
        public enum TempCaliProbetype
        {
            PT100,
            PT1000,
            NTC,
            Thermocouple,
        }

        /// <summary>How the auxiliary channels are adjusted.</summary>
        public enum AuxAutoCali
        {
            Tool,
            Multimeter,
        }

        public static readonly AuxAutoCali[] auxAutoCalis = (AuxAutoCali[])Enum.GetValues(typeof(AuxAutoCali));

        /// <summary>What an export rule exports.</summary>
        public enum CaliTestType
        {
            VersionVerifiCation,
            BSN,
            CalibrationDateTime,
            AutoStd10V,
            AutoDrift,
            AutoStd6A,
            AutoDriftResult,
            Temperature,
            ActualStdResult,
            ActualDriftResult,
        }

        /// <summary>Layout of an exported file.</summary>
        public enum CustomExpTemplate
        {
            Normal,
            ALE,
            KLA,
            ALL,
        }

        /// <summary>The variables of an export rule's folder and file-name template, written {Name}.</summary>
        public enum CustomVariableItem
        {
            DateTime,
            ChannelNum,
            CaliPoint,
            Date,
            Devsn,
            Type,
            Year,
            Month,
            Day,
            guid,
            WO,
            DateOfManufcture,
        }

        /// <summary>The text of an enumeration value that has no text of its own: its name.</summary>
        public static string Text(Enum value)
        {
            return value.ToString();
        }

        public static AuxAutoCali TextToAuxAutoCali(string text)
        {
            return TextTo(text, AuxAutoCali.Tool);
        }

        public static CaliTestType TextToCaliTestType(string text)
        {
            return TextTo(text, CaliTestType.VersionVerifiCation);
        }

        public static eExportType TextToeExportType(string text)
        {
            return TextTo(text, eExportType.txt);
        }

        public static CustomExpTemplate TextToCustomExpTemplate(string text)
        {
            return TextTo(text, CustomExpTemplate.Normal);
        }

        /// <summary>The value named <paramref name="text"/>; <paramref name="unknown"/> for any other text.</summary>
        private static T TextTo<T>(string text, T unknown) where T : struct
        {
            T value;
            return Enum.TryParse(text, out value) && Enum.IsDefined(typeof(T), value) ? value : unknown;
        }
        /// <summary>The direction in which the accuracy points of a check run.</summary>
        public enum CheckCycle : byte
        {
            PositiveToZeroVolt,
            ZeroToNegativeVolt,
            PositiveToZeroCurr,
            ZeroToNegativeCurr,
        }

        /// <summary>The TUR (test uncertainty ratio) the standards must reach (two spellings each).</summary>
        public enum eTUR
        {
            TUR4 = 0,
            Tur4 = 0,
            TUR3 = 1,
            Tur3 = 1,
            NoTURuncertainty = 2,
            NoTURNouncertainty = 3,
            Custom = 4,
            Tur_Custom = 4,
        }

        /// <summary>The acceptance limit (guard band) of a result.</summary>
        public enum eAcceptanceLimit
        {
            M0,
            M1,
            M2PerCent,
            Custom,
        }
    }
}
