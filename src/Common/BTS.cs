using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Program-wide places and the UI language.
    /// </summary>
    public static class BTS
    {
        /// <summary>The settings folder, <c>Config</c> under the program folder; made when missing.</summary>
        public static string ConfigDir()
        {
            string dir = Path.Combine(Application.StartupPath, "Config");
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Sets the UI culture of the calling thread to <paramref name="language"/> (a culture name
        /// such as "en-US"); an empty or unknown name leaves it as it is.
        /// </summary>
        public static void RefreshLanguage(string language)
        {
            RefreshLanguage(language, null, false);
        }

        /// <summary>
        /// As <see cref="RefreshLanguage(string)"/>; <paramref name="thread"/> is the thread to set
        /// (null: the calling thread), and with <paramref name="bFormat"/> its number and date
        /// format follows the language too.
        /// </summary>
        public static void RefreshLanguage(string language, Thread thread, bool bFormat)
        {
            if (string.IsNullOrWhiteSpace(language))
            {
                return;
            }
            CultureInfo culture;
            try
            {
                culture = CultureInfo.GetCultureInfo(language);
            }
            catch (CultureNotFoundException)
            {
                return;
            }
            Thread target = thread ?? Thread.CurrentThread;
            target.CurrentUICulture = culture;
            if (bFormat)
            {
                target.CurrentCulture = culture;
            }
        }
    }
}
