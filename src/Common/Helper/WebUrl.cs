using System;

namespace Common.Helper
{
    /// <summary>
    /// Sends the web services' requests to the host of the setting
    /// <see cref="Cail.CaliSystemConfig.ServiceUrl"/>: the addresses in the code stay as they are.
    /// </summary>
    public static class WebUrl
    {
        /// <summary>Scheme and host (with port); empty: each address keeps its own.</summary>
        public static string Host = string.Empty;

        /// <summary><paramref name="url"/> with its scheme and host replaced by <see cref="Host"/> where that is set.</summary>
        public static string Of(string url)
        {
            if (string.IsNullOrEmpty(Host))
            {
                return url;
            }
            return Host.TrimEnd('/') + new Uri(url).PathAndQuery;
        }
    }
}
