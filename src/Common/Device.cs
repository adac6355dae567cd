using System.Collections.Generic;
using Common.DevType;

namespace Common
{
    /// <summary>
    /// A middle machine (zwj) as the BTS server at <see cref="SvrIP"/> reports it.
    /// </summary>
    public class Device
    {
        public string IP = string.Empty;
        public string SvrIP = string.Empty;
        public type DevType = type.AD422;
        public int DevID;
        public string ZwjGuid = string.Empty;
        public string ZwjVer = string.Empty;

        /// <summary>
        /// Occupied channels ("xwjID_chlID") as the last occupancy query found them.
        /// </summary>
        public HashSet<string> OccupiedChl = new HashSet<string>();

        public override string ToString()
        {
            return IP;
        }
    }
}
