using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// A channel of a test line as the server knows it: its real channel number on a device, and the
    /// auxiliary channels bound to it.
    /// </summary>
    public class Channel
    {
        public int RealChlID;
        public string DevUid = string.Empty;
        public bool Locked;
        public bool mesLocked;
        public List<AuxChl> ListAuxChl = new List<AuxChl>();

        public override string ToString()
        {
            return DevUid + "-" + RealChlID;
        }
    }

    /// <summary>An auxiliary channel bound to a channel.</summary>
    public class AuxChl
    {
        public int RealChlID;
        public string DevUid = string.Empty;

        public override string ToString()
        {
            return DevUid + "-" + RealChlID;
        }
    }
}
