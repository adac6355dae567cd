namespace Common.NewCali
{
    /// <summary>One channel (1-based <see cref="ChlID"/>) of a box of the new box model.</summary>
    public class CaliChannel
    {
        public CaliXwjBox Xwj;
        public int ChlID;

        public CaliChannel(CaliXwjBox xwj, int chlID)
        {
            Xwj = xwj;
            ChlID = chlID;
        }

        public override string ToString()
        {
            return string.Format("{0}-{1}", Xwj, ChlID);
        }
    }
}
