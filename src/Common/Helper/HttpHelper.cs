/*
 * Sends a text body as a synchronous HTTP POST and returns the whole answer as text. Both
 * directions use UTF-8, and the address passes through WebUrl.Of before the request is created.
 */
using System.IO;
using System.Net;
using System.Text;

namespace Common.Helper
{
    public static class HttpHelper
    {
        /// <summary>Posts <paramref name="body"/> to <paramref name="url"/> (through <see cref="WebUrl"/>) and returns the answer's text.</summary>
        public static string HttpPostToJsWeb(string url, string body, string contentType)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(WebUrl.Of(url));
            request.Method = "POST";
            request.ContentType = contentType;
            byte[] data = Encoding.UTF8.GetBytes(body);
            // The length is the UTF-8 byte count, not the character count; "é" counts as 2.
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            // An error status from the server is raised by GetResponse as a WebException, not
            // returned as text.
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
