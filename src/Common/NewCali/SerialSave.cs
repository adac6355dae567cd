using System;

namespace Common.NewCali
{
    /// <summary>The serial number and appearance check of a box, as saved under its GUID.</summary>
    public class SerialSave
    {
        public string Guid = string.Empty;
        public string SerialNumber = string.Empty;
        public bool Normalflag;
        public string AbnormalString = string.Empty;
        public DateTime DateNow;
    }
}
