using System.Reflection;

namespace CommonCtrl.MultiLanguage
{
    /// <summary>
    /// Looks up UI strings by their key in the string tables.
    /// </summary>
    public class MultiLanguageManager
    {
        private static readonly MultiLanguageManager _instance = new MultiLanguageManager();

        public static MultiLanguageManager GetIns()
        {
            return _instance;
        }

        /// <summary>The string of <paramref name="key"/> in Resource, Resource1, Resource2 or ResourceN; the key itself when none has it.</summary>
        public string GetResString(string key)
        {
            foreach (System.Type table in new[] { typeof(Common.Resource.Resource), typeof(Common.Resource.Resource1), typeof(Common.Resource.Resource2), typeof(Common.Resource.ResourceN) })
            {
                PropertyInfo p = table.GetProperty(key, BindingFlags.Public | BindingFlags.Static);
                if (p != null)
                {
                    return (string)p.GetValue(null);
                }
            }
            return key;
        }
    }
}
