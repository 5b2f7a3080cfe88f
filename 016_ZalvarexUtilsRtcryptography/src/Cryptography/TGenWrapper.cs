/*
 * Turns a password string into Base64 of a random IV followed by AES cipher text and back, under
 * one key derived when the type loads. decrypt expects exactly the layout encrypt writes: one IV
 * block, then whole cipher blocks.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Zalvarex.Utils.Rtcryptography.Cryptography
{
    /// <summary>
    /// Reversible encryption of stored and transmitted passwords: AES with a fixed key, a random IV put in
    /// front of the cipher text, all as Base64. Both calls return false, leaving the result as it was,
    /// when the input cannot be handled.
    /// </summary>
    public class TGenWrapper
    {
        /// <summary>
        /// SHA-256 yields 32 bytes, so the key is AES-256; it is computed the same way in every
        /// process, so encrypt output decrypts anywhere this class runs.
        /// </summary>
        private static readonly byte[] s_Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("TGenWrapper/AppCon password key"));

        public static bool encrypt(string strPlain, ref string strEncrypted)
        {
            if (strPlain == null)
                return false;
            using (Aes aes = Aes.Create())
            {
                aes.Key = s_Key;
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(strPlain);
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                // With the default CBC mode and PKCS7 padding, a 5-byte UTF-8 password pads to 16
                // cipher bytes, giving 16 + 16 = 32 bytes and a 44-character Base64 string; an
                // empty password also gives 32 bytes.
                byte[] all = new byte[aes.IV.Length + cipher.Length];
                Buffer.BlockCopy(aes.IV, 0, all, 0, aes.IV.Length);
                Buffer.BlockCopy(cipher, 0, all, aes.IV.Length, cipher.Length);
                strEncrypted = Convert.ToBase64String(all);
            }
            return true;
        }

        public static bool decrypt(string strEncrypted, ref string strPlain)
        {
            try
            {
                byte[] all = Convert.FromBase64String(strEncrypted);
                using (Aes aes = Aes.Create())
                {
                    aes.Key = s_Key;
                    // AES blocks are 128 bits, so the IV is 16 bytes; input shorter than 32 bytes
                    // cannot hold an IV plus one cipher block.
                    int ivLength = aes.BlockSize / 8;
                    if (all.Length < ivLength * 2)
                        return false;
                    byte[] iv = new byte[ivLength];
                    Buffer.BlockCopy(all, 0, iv, 0, ivLength);
                    aes.IV = iv;
                    byte[] plain = aes.CreateDecryptor().TransformFinalBlock(all, ivLength, all.Length - ivLength);
                    strPlain = Encoding.UTF8.GetString(plain);
                }
                return true;
            }
            catch (ArgumentException)
            {
                // A null input makes FromBase64String throw ArgumentNullException, an
                // ArgumentException, so null also ends here; strPlain is left unchanged on every
                // false path.
                return false;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (CryptographicException)
            {
                // A last block whose padding does not check out after decryption lands here.
                return false;
            }
        }
    }
}
