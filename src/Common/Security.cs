using System.Security.Cryptography;
using System.Text;

namespace Common
{
    /// <summary>Hashes used to sign requests.</summary>
    public static class Security
    {
        public enum EncryptType
        {
            SHA1,
            SHA256,
        }

        /// <summary>The hash of <paramref name="input"/> (in <paramref name="encoding"/>, UTF-8 when null) as lower-case hex.</summary>
        public static string Sha(string input, Encoding encoding, EncryptType type)
        {
            byte[] data = (encoding ?? Encoding.UTF8).GetBytes(input);
            using (HashAlgorithm hash = type == EncryptType.SHA1 ? (HashAlgorithm)SHA1.Create() : SHA256.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash.ComputeHash(data))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
