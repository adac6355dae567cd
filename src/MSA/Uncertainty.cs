using System;

namespace MSA
{
    /// <summary>A DC voltage reading of a multimeter and what its uncertainty rests on.</summary>
    public class MultUncerConfig
    {
        public double Reading;
        /// <summary>The meter range that takes the reading.</summary>
        public double Range;
        /// <summary>Accuracy ±(% of reading + % of range), a rectangular distribution.</summary>
        public double AccuracyReading;
        public double AccuracyRange;
        public double Resolution;
        /// <summary>Coverage factor of the expanded uncertainty.</summary>
        public double K = 2;
    }

    /// <summary>A shunt that a current is measured through.</summary>
    public class ShuntUncerConfig
    {
        public double Current;
        public double MeasureR;
        /// <summary>Expanded relative uncertainty of the resistance (%, k = 2).</summary>
        public double Uncertainty;
    }

    /// <summary>Expanded uncertainty of a multimeter's voltage reading (GUM, type B).</summary>
    public class MultUncer
    {
        public double dStandardUncertainty;
        public double dExtendedUncertainty;

        public void Calculate(MultUncerConfig config)
        {
            double spec = (config.AccuracyReading / 100 * Math.Abs(config.Reading) + config.AccuracyRange / 100 * config.Range) / Math.Sqrt(3);
            double resolution = config.Resolution / (2 * Math.Sqrt(3));
            dStandardUncertainty = Math.Sqrt(spec * spec + resolution * resolution);
            dExtendedUncertainty = config.K * dStandardUncertainty;
        }
    }

    /// <summary>Expanded uncertainty of a current measured as a shunt's voltage over its resistance.</summary>
    public class CurrentUncer
    {
        public double dExtendedUncertainty;

        public void Calculate(MultUncerConfig multConfig, ShuntUncerConfig shuntConfig, double range)
        {
            MultUncer volt = new MultUncer();
            volt.Calculate(multConfig);
            double relVolt = multConfig.Reading == 0 ? 0 : volt.dStandardUncertainty / Math.Abs(multConfig.Reading);
            double relShunt = shuntConfig.Uncertainty / 100 / 2;
            dExtendedUncertainty = multConfig.K * Math.Abs(shuntConfig.Current) * Math.Sqrt(relVolt * relVolt + relShunt * relShunt);
        }
    }
}
