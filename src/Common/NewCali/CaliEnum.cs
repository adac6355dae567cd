namespace Common.NewCali
{
    /// <summary>
    /// Enumerations of the new box model, and their texts.
    /// </summary>
    public static class CaliEnum
    {
        /// <summary>Kinds of box.</summary>
        public enum XwjTypes
        {
            Compatible,
            DA_Module,
            万用表,
            WHBPH,
            WHBQZ,
            Tool,
        }

        /// <summary>Kinds of node of the new-model device tree.</summary>
        public enum CaliNodeTypes
        {
            DEV,
            XWJ,
            CHL,
            AllModel,
        }

        /// <summary>Temperature sensor of the auxiliary channels.</summary>
        public enum TempComponentTypes
        {
            Type_Thermistor,
            Type_Thermocouple,
            热电偶 = Type_Thermocouple,
        }

        /// <summary>How the shunts of a tool box are laid out.</summary>
        public enum ToolOrRangTypes
        {
            SingleRange,
            MultiRange,
            MultiChl,
        }

        /// <summary>Sampling frequency of a box.</summary>
        public enum SampleRates : byte
        {
            Hz10,
            Hz100,
            Hz1000,
        }

        public static bool IsMultiChlCaliTool(ToolOrRangTypes type)
        {
            return type == ToolOrRangTypes.MultiChl;
        }

        public static bool IsMultRangeTool(ToolOrRangTypes type)
        {
            return type == ToolOrRangTypes.MultiRange;
        }

        public static string Text(this XwjTypes type)
        {
            return type == XwjTypes.万用表 ? Resource.Resource.Multimeter : type.ToString();
        }

        public static string Text(SampleRates rate)
        {
            return rate.ToString().Substring(2) + " Hz";
        }

        public static string Text(TempComponentTypes type)
        {
            return type == TempComponentTypes.Type_Thermistor ? Resource.Resource.Thermistor : Resource.Resource.Thermocouple;
        }
    }
}
