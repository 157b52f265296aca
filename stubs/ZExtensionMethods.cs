// Stand-in for Z.ExtensionMethods, which NuGet does not serve here: the string extensions this
// project calls, on .NET's own RSA and string splitting.
using System;
using System.Security.Cryptography;
using System.Text;

namespace Z.ExtensionMethods
{
    public static class StringExtensions
    {
        /// <summary>Encrypts the text with the RSA key kept under the name key, as Base64.</summary>
        public static string EncryptRSA(this string @this, string key)
        {
            using (var rsa = KeyNamed(key))
            {
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(@this), false));
            }
        }

        /// <summary>Gives back the text that EncryptRSA encrypted with the same key.</summary>
        public static string DecryptRSA(this string @this, string key)
        {
            using (var rsa = KeyNamed(key))
            {
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(@this), false));
            }
        }

        // An empty container name would be a new random key each time, so the name is never empty.
        private static RSACryptoServiceProvider KeyNamed(string key)
        {
            return new RSACryptoServiceProvider(new CspParameters { KeyContainerName = "Z.ExtensionMethods.RSA:" + key }) { PersistKeyInCsp = true };
        }

        public static string[] Split(this string @this, string separator, StringSplitOptions options)
        {
            return @this.Split(new[] { separator }, options);
        }
    }
}
