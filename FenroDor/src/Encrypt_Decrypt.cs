/*
 * Encrypts and decrypts strings with Rijndael in CBC mode, using a key derived from a pass phrase
 * and a fixed initialization vector. Encrypt turns UTF-8 text into Base64 ciphertext and Decrypt
 * reverses it, so a value round-trips only when both calls get the same pass phrase. Both methods
 * catch every exception and return the string "0" instead of throwing.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace FenroDor
{
    public static class Encrypt_Decrypt
    {
        /// <summary>
        /// Both methods use this as the IV, and its encoded bytes must be 16 long to fit Rijndael's
        /// default 128-bit block.
        /// </summary>
        private const string initVector = "IV_PLACEHOLDER_1";
        // This constant is used to determine the keysize of the encryption algorithm
        private const int keysize = 256;

        public static string Encrypt(string plainText, string passPhrase)
        {
            try
            {
                byte[] initVectorBytes = Encoding.UTF8.GetBytes(initVector);
                byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
                PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, null);
                // 256 / 8 = 32 bytes are taken from the derived stream, giving a 256-bit key, and
                // Decrypt must take the same count to rebuild it.
                byte[] keyBytes = password.GetBytes(keysize / 8);
                RijndaelManaged symmetricKey = new RijndaelManaged();
                symmetricKey.Mode = CipherMode.CBC;
                CryptoStream cryptoStream;
                ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using ((cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write)))
                    {
                        cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                        // FlushFinalBlock writes the last padded block, so reading memoryStream
                        // before it would miss the tail of the ciphertext.
                        cryptoStream.FlushFinalBlock();
                        byte[] cipherTextBytes = memoryStream.ToArray();
                        memoryStream.Close();
                        cryptoStream.Close();
                        return Convert.ToBase64String(cipherTextBytes);
                    }
                }
            }
            catch
            {
                return "0";
            }
        }

        public static string Decrypt(string cipherText, string passPhrase)
        {
            try
            {
                byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
                byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
                PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, null);
                byte[] keyBytes = password.GetBytes(keysize / 8);
                RijndaelManaged symmetricKey = new RijndaelManaged();
                symmetricKey.Mode = CipherMode.CBC;
                CryptoStream cryptoStream;
                ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
                using (MemoryStream memoryStream = new MemoryStream(cipherTextBytes))
                {
                    using ((cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read)))
                    {
                        // Padding only adds bytes, so the ciphertext length bounds the plaintext
                        // and this buffer is large enough.
                        byte[] plainTextBytes = new byte[cipherTextBytes.Length];
                        // Only the decryptedByteCount bytes this Read reports are decoded, so the
                        // unused tail of the oversized buffer is ignored.
                        int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                        memoryStream.Close();
                        cryptoStream.Close();
                        return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
                    }
                }
            }
            catch (Exception)
            {
                return "0";
            }
        }
    }
}
