using System;
using System.Linq;
using Common.Cail;
using MSA;

namespace NwCaliEx.BLL.Export
{
    /// <summary>The uncertainty inputs of the standards (multimeter, shunt) from their specifications and the lab settings.</summary>
    public static class ExpUncertainty
    {
        /// <summary>DC voltage ranges of the multimeter (V); a reading takes the smallest one that holds it.</summary>
        private static readonly double[] MeterRanges = { 0.1, 1, 10, 100, 1000 };

        public static MultUncerConfig GetmuConfig(double value, CaliSystemConfig config, DigitalMeterDevInfo devInfo, MeterCalInfo calInfo, double reading)
        {
            return new MultUncerConfig
            {
                Reading = reading,
                Range = MeterRanges.Where(r => r >= Math.Abs(value)).DefaultIfEmpty(MeterRanges.Last()).First(),
                AccuracyReading = devInfo.AccuracyReading,
                AccuracyRange = devInfo.AccuracyRange,
                Resolution = devInfo.Resolution,
                K = config.laboratoryConfig.ExpansionCoefficient,
            };
        }

        public static ShuntUncerConfig GetsuConfig(double current, CaliSystemConfig config, ResisDevInfo devInfo, ResisCalInfo calInfo)
        {
            return new ShuntUncerConfig { Current = current, MeasureR = calInfo.MeasureR, Uncertainty = devInfo.Uncertainty };
        }
    }
}
