using System;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace Common
{
    /// <summary>
    /// Saves objects to files and reads them back. The files hold the object as JSON text in the
    /// given encoding (the .KBData and .JsonKB files of the task page).
    /// </summary>
    public static class Serializer
    {
        public static void SerializeBinary(object obj, string path, Encoding encoding)
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(obj, Formatting.Indented), encoding);
        }

        /// <summary>
        /// The object saved in <paramref name="path"/>, or default(T) when the file cannot be read
        /// as a T; the failure is logged with <paramref name="tag"/>.
        /// </summary>
        public static T DeserializeBinary<T>(string path, Encoding encoding, string tag)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(File.ReadAllText(path, encoding));
            }
            catch (Exception ex)
            {
                LogNC.LogErr(tag + " DeserializeBinary Exception:" + ex.ToString());
                return default(T);
            }
        }
    }
}
