using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Program log: each call appends one line to the day's file
    /// <c>LogData\CaliYYYYMMDD.log</c> under the program folder.
    /// </summary>
    public static class LogNC
    {
        private static readonly object _lock = new object();

        public static string LogFilePath(DateTime day)
        {
            return Path.Combine(Application.StartupPath, "LogData", string.Format("Cali{0:D4}{1:D2}{2:D2}.log", day.Year, day.Month, day.Day));
        }

        public static void LogErr(string strMsg)
        {
            Write("ERROR", strMsg);
        }

        public static void LogHit(string strMsg)
        {
            Write("INFO", strMsg);
        }

        public static void LogWarning(string strMsg)
        {
            Write("WARN", strMsg);
        }

        private static void Write(string level, string strMsg)
        {
            try
            {
                DateTime now = DateTime.Now;
                string path = LogFilePath(now);
                lock (_lock)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    File.AppendAllText(path, string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}{3}", now, level, strMsg, Environment.NewLine), Encoding.UTF8);
                }
            }
            catch (IOException)
            {
                // A log that cannot be written must not stop the program.
            }
        }
    }
}
