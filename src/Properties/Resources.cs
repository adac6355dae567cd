using System.Drawing;

namespace TorvaNex.Properties
{
    /// <summary>
    /// The program's images. The originals are missing; each is a blank placeholder of its size.
    /// </summary>
    internal static class Resources
    {
        /// <summary>The "please wait" picture of UploadWaitWnd (blank placeholder).</summary>
        internal static Bitmap wait
        {
            get { return new Bitmap(32, 32); }
        }
    }
}
