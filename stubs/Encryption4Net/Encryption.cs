// Stand-in for the Encryption4Net library (not served): Encryption.EnCode, the one-way encoding the
// program applies to passwords before it sends them.
using System.Security.Cryptography;
using System.Text;

namespace Encryption4Net
{
    public class Encryption
    {
        /// <summary>
        /// The MD5 digest of the text's UTF-8 bytes, as 32 upper-case hex digits.
        /// </summary>
        public string EnCode(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder hex = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                {
                    hex.Append(b.ToString("X2"));
                }
                return hex.ToString();
            }
        }
    }
}
