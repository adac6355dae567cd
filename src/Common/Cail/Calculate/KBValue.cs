namespace Common.Cail.Calculate
{
    /// <summary>
    /// DA and AD coefficients of one step type, range and segment. K is scaled by 1e6 (1000000 is
    /// a gain of 1), B is in millionths of the base unit. The _Save fields hold what the box has
    /// stored; the others what the program has worked out or will write.
    /// </summary>
    public class KBValue
    {
        public int lDA_K;
        public int lDA_B;
        public int lAD_K;
        public int lAD_B;
        public int lDA_K_Save;
        public int lDA_B_Save;
        public int lAD_K_Save;
        public int lAD_B_Save;
    }

    /// <summary>The zero point of one range as the box has stored it (millionths of the base unit).</summary>
    public class ZeroPointValue
    {
        public int ZeroPointVal_save;
    }
}
