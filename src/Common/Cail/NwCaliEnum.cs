namespace Common.Cail
{
    public static class NwCaliEnum
    {
        /// <summary>How the channels reach the instruments in auto calibration.</summary>
        public enum AutoCaliMode
        {
            Normal,
            PhysicalConnectionPhysical_Electrode,
            PhysicalConnectionPhysical_MUX,
        }
    }
}
