namespace Common.Cail
{
    /// <summary>The calibration laboratory and its conditions.</summary>
    public class LaboratoryConfig
    {
        /// <summary>Temperature in °C and relative humidity in %.</summary>
        public double Temperature = 23;
        public double Humidity = 50;
        public string CalibrationEngineer = string.Empty;
        /// <summary>Coverage factor k of the expanded uncertainties.</summary>
        public double ExpansionCoefficient = 2;
        public string Place = string.Empty;
        public string CaliEntity = string.Empty;
        public string AccreditationCommittee = string.Empty;
        public string CertificationNumber = string.Empty;
        public string CaliSerialNumber = string.Empty;
        public string DeviceType = "BTS-4000";
        public string Note1 = string.Empty;
        public string Note2 = string.Empty;
        public string Note3 = string.Empty;
        /// <summary>The TUR the standards must reach, and the acceptance limit of the results.</summary>
        public CailEnum.eTUR TURSet = CailEnum.eTUR.TUR4;
        public double TURCustom = 4;
        public CailEnum.eAcceptanceLimit AcceptanceLimitSet = CailEnum.eAcceptanceLimit.M0;
        public double AcceptanceLimitSetCustom;
        /// <summary>Recheck interval in years.</summary>
        public double RecheckInterval = 1;
        public string UrlLogin = "http://127.0.0.1:5030/api/Check/Login";
        public string UrlPostFile = "http://127.0.0.1:5030/api/File/Upload";
        public bool WithACAL;
    }
}
