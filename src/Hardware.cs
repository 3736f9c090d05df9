/*
 * Encrypts and decrypts strings with AES, using a key derived from a network adapter's physical
 * address. Encode turns UTF-8 text into Base64 ciphertext and Decode reverses that, and both
 * rebuild the key in Transform on every call.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace Winner.Framework.Encrypt
{
    /// <summary>
    /// Encrypts text with a key bound to this machine's hardware (its network card's MAC address).
    /// </summary>
    public static class Hardware
    {
        public static string Encode(string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            return Convert.ToBase64String(Transform(data, true));
        }

        public static string Decode(string text)
        {
            byte[] data = Convert.FromBase64String(text);
            return Encoding.UTF8.GetString(Transform(data, false));
        }

        private static byte[] Transform(byte[] data, bool encrypt)
        {
            // First throws InvalidOperationException when no non-loopback interface is up, and the
            // adapter used depends on the order the interfaces are listed in.
            byte[] address = NetworkInterface.GetAllNetworkInterfaces()
                .First(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .GetPhysicalAddress().GetAddressBytes();
            using (SHA256 sha = SHA256.Create())
            using (Aes aes = Aes.Create())
            {
                aes.Key = sha.ComputeHash(address);
                // SHA-256 yields 32 bytes, so AES-256 is used, and the IV repeats key bytes 0–15,
                // so equal inputs always give equal ciphertext.
                aes.IV = aes.Key.Take(16).ToArray();
                using (ICryptoTransform transform = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
                {
                    return transform.TransformFinalBlock(data, 0, data.Length);
                }
            }
        }
    }
}
