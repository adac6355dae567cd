/*
 * A plain holder for the fields of a calibration certificate's report template, with no behaviour.
 * All string fields start empty rather than null, while the number and date fields keep their
 * default values until set.
 */
using System;

namespace Common.Cail
{
    /// <summary>The report template of a calibration certificate: numbers, place, dates, people, standards and limits.</summary>
    public class ExperTemplInfo_C
    {
        public string strReportNo = string.Empty;
        public string strEquipmentNo = string.Empty;
        public string strModelType = string.Empty;
        public string strPosition = string.Empty;
        /// <summary>
        /// Despite the str prefix these two are DateTime values, and unset they hold
        /// DateTime.MinValue.
        /// </summary>
        public DateTime strCaliDate;
        public DateTime strExpiryDate;
        public string strCaliPerson = string.Empty;
        public string strCheckPerson = string.Empty;
        public string MultiMeterName = string.Empty;
        public string MultiMeterNo = string.Empty;
        public string MultiMeterCertNo = string.Empty;
        public string MultiMeterExpiryDate = string.Empty;
        public string CurrSensorName = string.Empty;
        public string CurrSensorNo = string.Empty;
        public string CurrSensorCertNo = string.Empty;
        public string CurrSensorExpiryDate = string.Empty;
        public double CurrStandards_A;
        public double CurrRange_A;
        public double currentPrecisRange;
        public double voltagePrecisRange;
        public double VoltMPEV_V;
        public double CurrMPEV_A;
    }
}
