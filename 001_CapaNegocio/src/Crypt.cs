/*
 * Encrypts and decrypts strings with Rijndael in CBC mode, producing and accepting Base64 text.
 * Both methods derive a 32-byte key from the passphrase with PasswordDeriveBytes and no salt, and
 * both use the same fixed initialization vector. As a result, equal plaintext and passphrase
 * always give equal ciphertext, and Decrypt only recovers text made by Encrypt with the same
 * passphrase.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Capa_Negocio
{
    public class Crypt
    {
        /// <summary>
        /// Used as the IV, so it must encode to 16 bytes, the RijndaelManaged default block size.
        /// Encrypt encodes it as UTF-8 and Decrypt as ASCII, which agree only while it holds ASCII
        /// characters alone.
        /// </summary>
        private const string initVector = "tu89geji340t89u2";

        // This constant is used to determine the keysize of the encryption algorithm
        private const int keysize = 256;

        public static string Encrypt(string plainText, string passPhrase)
        {

            byte[] initVectorBytes = Encoding.UTF8.GetBytes(initVector);
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, null);
            // keysize / 8 = 256 / 8 = 32 bytes, which selects a 256-bit key.
            byte[] keyBytes = password.GetBytes(keysize / 8);
            System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
            System.Security.Cryptography.ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            // Writes the final padded block. With the default PKCS7 padding, a 5-byte plaintext
            // becomes 16 bytes of ciphertext, or 24 Base64 characters.
            cryptoStream.FlushFinalBlock();
            byte[] cipherTextBytes = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            return Convert.ToBase64String(cipherTextBytes);
        }

        public static string Decrypt(string cipherText, string passPhrase)
        {
            // Null or empty input returns an empty string. Any other text must be valid Base64, or
            // FromBase64String throws.
            if (string.IsNullOrEmpty(cipherText)) return string.Empty;

            byte[] initVectorBytes = System.Text.Encoding.ASCII.GetBytes(initVector);
            byte[] cipherTextBytes = System.Convert.FromBase64String(cipherText);
            PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, null);
            byte[] keyBytes = password.GetBytes(keysize / 8);
            System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
            System.Security.Cryptography.ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(cipherTextBytes);
            System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, decryptor, System.Security.Cryptography.CryptoStreamMode.Read);
            // Plaintext is never longer than its ciphertext, so this buffer size suffices. Only
            // the first decryptedByteCount bytes are decoded.
            byte[] plainTextBytes = new byte[cipherTextBytes.Length];
            int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();
            string plainText = Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
            return plainText;
        }
    }
}
