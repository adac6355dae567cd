using System;

namespace Common.Cail
{
    /// <summary>
    /// One channel (1-based <see cref="ChlID"/>) of a box.
    /// </summary>
    public class CaliChannel
    {
        public CailBox Box;
        public int ChlID;

        public CaliChannel(CailBox box, int chlID)
        {
            Box = box;
            ChlID = chlID;
        }

        public int xwjID
        {
            get { return Box.xwjID; }
        }

        /// <summary>The channel's number on its box, as the lines of the server name it.</summary>
        public int RealChlIndex
        {
            get { return Box.LogicStart + ChlID; }
        }

        /// <summary>The box's unique id (its GUID in hex).</summary>
        public string DevUid
        {
            get { return Box.UniqueGUID == null ? string.Empty : BitConverter.ToString(Box.UniqueGUID).Replace("-", ""); }
        }

        /// <summary>Whether the last occupancy query of the box's middle machine found this channel occupied.</summary>
        public bool IsOccupy
        {
            get { return Box.dev != null && Box.dev.OccupiedChl.Contains(Box.xwjID + "_" + ChlID); }
        }

        public override string ToString()
        {
            return string.Format("{0}-{1}", Box, ChlID);
        }
    }
}
