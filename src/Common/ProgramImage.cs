using System.Drawing;

namespace Common
{
    /// <summary>
    /// The program's images. The icon is the system's application icon (placeholder).
    /// </summary>
    public static class ProgramImage
    {
        public static Icon Icon
        {
            get { return SystemIcons.Application; }
        }
    }
}
