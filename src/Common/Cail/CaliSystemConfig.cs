using System;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace Common.Cail
{
    /// <summary>
    /// The calibration settings, kept as one JSON file under <see cref="BTS.ConfigDir"/>.
    /// </summary>
    public class CaliSystemConfig
    {
        public const string FileName = "CaliSystemConfig.json";

        /// <summary>UI language, a culture name.</summary>
        public string Language = "en-US";

        public static string FilePath()
        {
            return Path.Combine(BTS.ConfigDir(), FileName);
        }

        /// <summary>The saved settings; the defaults when there is no file or it cannot be read.</summary>
        public static CaliSystemConfig Load()
        {
            string path = FilePath();
            try
            {
                if (File.Exists(path))
                {
                    CaliSystemConfig config = JsonConvert.DeserializeObject<CaliSystemConfig>(File.ReadAllText(path, Encoding.UTF8),
                        new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
                    if (config != null)
                    {
                        return config;
                    }
                }
            }
            catch (Exception ex)
            {
                LogNC.LogErr("CaliSystemConfig Load Exception:" + ex.ToString());
            }
            return new CaliSystemConfig();
        }

        public void Save()
        {
            File.WriteAllText(FilePath(), JsonConvert.SerializeObject(this, Formatting.Indented), Encoding.UTF8);
        }
    }
}
