namespace Common.Cail
{
    /// <summary>The calibration laboratory and its conditions.</summary>
    public class LaboratoryConfig
    {
        /// <summary>Temperature in °C and relative humidity in %.</summary>
        public double Temperature = 23;
        public double Humidity = 50;
        public string CalibrationEngineer = string.Empty;
    }
}
