namespace Common.NewCali
{
    /// <summary>
    /// A lower machine (xwj, box) in the new box model.
    /// </summary>
    public class CaliXwjBox
    {
        /// <summary>The middle machine the box belongs to.</summary>
        public Device Dev = new Device();
        public int XwjID;
        /// <summary>Auxiliary temperature offsets in tenths of °C, one per channel 1..8.</summary>
        public short[] TempOffset = new short[8];
    }
}
