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

    /// <summary>The specification of a multimeter or shunt in use.</summary>
    public class ResisMeterInfo
    {
        /// <summary>True for a shunt (resistance standard), false for a multimeter.</summary>
        public bool bResisMeter;
        public DigitalMeterDevInfo digitalMeterDevInfo = new DigitalMeterDevInfo();
        public ResisDevInfo resisDevInfo = new ResisDevInfo();
    }

    /// <summary>Specification of a multimeter.</summary>
    public class DigitalMeterDevInfo
    {
        public List<ResisCalInfo> lCalInfo = new List<ResisCalInfo>();
    }

    /// <summary>Specification of a shunt.</summary>
    public class ResisDevInfo
    {
        public List<ResisCalInfo> lCalInfo = new List<ResisCalInfo>();
    }

    /// <summary>A calibration record of an asset.</summary>
    public class ResisCalInfo
    {
        public string Model = string.Empty;
        public string SerialNumber = string.Empty;
        public string AssetNumber = string.Empty;
        public double Range;
        public double Value;
    }
}
