namespace Common.NewCali
{
    /// <summary>One row of a temperature comparison table: its number, the temperature and the sensor value.</summary>
    public class TempeTable
    {
        public double SerialID;
        public double Temperature;
        public double value;
    }
}
