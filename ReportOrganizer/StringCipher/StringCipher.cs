/*
 * Encrypt draws a new random salt on every call, so the same text and passphrase give different
 * results each time. Decrypt recovers the key from the salt stored in front of the data. The two
 * methods share only SaltSize, Iterations and CreateAes, so changing any of these makes texts
 * encrypted earlier undecryptable.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace StringCipher
{
    /// <summary>
    /// Verschlüsselt Texte (z. B. gespeicherte Datenbank-Passwörter) mit einer Passphrase: AES mit
    /// einem aus Passphrase und zufälligem Salt abgeleiteten Schlüssel. Das Ergebnis ist Base64
    /// aus Salt, IV und Chiffretext.
    /// </summary>
    public class StringCipher
    {
        private const int SaltSize = 16;
        private const int Iterations = 1000;

        public string Encrypt(string plainText, string passPhrase)
        {
            byte[] salt = new byte[SaltSize];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            using (var aes = CreateAes(passPhrase, salt))
            {
                aes.GenerateIV();
                using (var ms = new MemoryStream())
                {
                    ms.Write(salt, 0, salt.Length);
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    // The CryptoStream is disposed before ms.ToArray, which writes the final
                    // padded block; reading the buffer earlier would lose it. For example, empty
                    // plaintext gives 16 salt bytes, 16 IV bytes and one 16-byte padding block: 48
                    // bytes, or 64 Base64 characters.
                    using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] plain = Encoding.UTF8.GetBytes(plainText ?? "");
                        cs.Write(plain, 0, plain.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        public string Decrypt(string cipherText, string passPhrase)
        {
            byte[] all = Convert.FromBase64String(cipherText);
            byte[] salt = new byte[SaltSize];
            Array.Copy(all, salt, SaltSize);
            using (var aes = CreateAes(passPhrase, salt))
            {
                // AES has a 128-bit block, so the IV takes bytes 16 to 31 and the ciphertext
                // starts at offset 32.
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(all, SaltSize, iv, 0, iv.Length);
                aes.IV = iv;
                int offset = SaltSize + iv.Length;
                using (var decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(all, offset, all.Length - offset);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        private static Aes CreateAes(string passPhrase, byte[] salt)
        {
            var aes = Aes.Create();
            using (var key = new Rfc2898DeriveBytes(passPhrase ?? "", salt, Iterations))
            {
                // Taking 32 bytes selects a 256-bit key. A null passphrase is derived as the empty
                // string.
                aes.Key = key.GetBytes(32);
            }
            return aes;
        }
    }
}
