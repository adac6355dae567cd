using System.Collections.Generic;

namespace Common.Cail
{
    /// <summary>A measuring asset (multimeter, shunt) as the asset service describes it.</summary>
    public class AssetsDetailModel
    {
        public string AssetsNo = string.Empty;
        public string AssetName = string.Empty;
        public string SpecNo = string.Empty;
        public string SpecVal = string.Empty;
        public string SN = string.Empty;
        public string ValidityPeriod = string.Empty;
        public bool CalibrationStatus;
    }

    /// <summary>A multimeter or shunt in use: its specification (technical indicators) and calibration records.</summary>
    public class ResisMeterInfo
    {
        /// <summary>True for a multimeter, false for a shunt.</summary>
        public bool bResisMeter;
        public DigitalMeterDevInfo digitalMeterDevInfo = new DigitalMeterDevInfo();
        public ResisDevInfo resisDevInfo = new ResisDevInfo();

        /// <summary>The specification of the instrument this is.</summary>
        public DevInfo GetdevInfo()
        {
            return bResisMeter ? (DevInfo)digitalMeterDevInfo : resisDevInfo;
        }
    }

    /// <summary>The model of an instrument.</summary>
    public class DevInfo
    {
        public string Model = string.Empty;
    }

    /// <summary>Specification of a multimeter: DC voltage accuracy ±(% of reading + % of range) and resolution (V).</summary>
    public class DigitalMeterDevInfo : DevInfo
    {
        public double AccuracyReading = 0.0035;
        public double AccuracyRange = 0.0005;
        public double Resolution = 1e-7;
        public List<MeterCalInfo> lCalInfo = new List<MeterCalInfo>();
    }

    /// <summary>Specification of a shunt: its expanded relative uncertainty (%).</summary>
    public class ResisDevInfo : DevInfo
    {
        public double Uncertainty = 0.01;
        public List<ResisCalInfo> lCalInfo = new List<ResisCalInfo>();
    }

    /// <summary>A calibration record of an instrument (dates as yyyy-MM-dd).</summary>
    public class DevCaliInfo
    {
        public string Model = string.Empty;
        public string SerialNumber = string.Empty;
        public string AssetNumber = string.Empty;
        public string CalibrationDate = string.Empty;
        public string DueDate = string.Empty;
    }

    /// <summary>A calibration record of a multimeter.</summary>
    public class MeterCalInfo : DevCaliInfo
    {
    }

    /// <summary>A calibration record of a shunt: its current range (A) and measured resistance (Ω).</summary>
    public class ResisCalInfo : DevCaliInfo
    {
        public double Range;
        public double MeasureR;
    }
}
