namespace Common.Cail
{
    /// <summary>
    /// Calibration step types and their codes.
    /// </summary>
    public static class CaliType
    {
        public enum eStepType : byte
        {
            CC1 = 17,
            CC2 = 18,
            CV1 = 19,
            CV2 = 20,
            CVL = 33,
            RCC1 = 49,
            RCV1 = 50,
            CCL = 51,
            NegCV = 52,
        }
    }
}
