/*
 * Symmetrische versleuteling van teksten (TripleDES, ECB, PKCS7), als Base64 opgeslagen. Met
 * useHashing wordt de sleutel eerst met MD5 tot 16 bytes gemaakt; anders moet de sleutel zelf
 * 16 of 24 bytes zijn. Decrypt met dezelfde sleutel en vlag geeft de oorspronkelijke tekst terug.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace RenteNix
{
    public static class Encryptie
    {
        /// <summary>
        /// De sleutel waarmee SaveStamgegevens versleutelde formuliervelden bewaart.
        /// </summary>
        private const string SleutelFormulierVelden = "<encryption-key>";

        public static string Encrypt(string TeVersleutelen, bool useHashing, string Sleutel)
        {
            byte[] invoer = Encoding.UTF8.GetBytes(TeVersleutelen);
            using (var tdes = MaakTripleDES(useHashing, Sleutel))
            using (ICryptoTransform transform = tdes.CreateEncryptor())
            {
                byte[] uitvoer = transform.TransformFinalBlock(invoer, 0, invoer.Length);
                return Convert.ToBase64String(uitvoer);
            }
        }

        public static string Decrypt(string Versleuteld, bool useHashing, string Sleutel = SleutelFormulierVelden)
        {
            byte[] invoer = Convert.FromBase64String(Versleuteld);
            using (var tdes = MaakTripleDES(useHashing, Sleutel))
            using (ICryptoTransform transform = tdes.CreateDecryptor())
            {
                byte[] uitvoer = transform.TransformFinalBlock(invoer, 0, invoer.Length);
                return Encoding.UTF8.GetString(uitvoer);
            }
        }

        private static TripleDESCryptoServiceProvider MaakTripleDES(bool useHashing, string Sleutel)
        {
            byte[] sleutelBytes;
            if (useHashing)
            {
                using (var md5 = new MD5CryptoServiceProvider())
                {
                    sleutelBytes = md5.ComputeHash(Encoding.UTF8.GetBytes(Sleutel));
                }
            }
            else
            {
                sleutelBytes = Encoding.UTF8.GetBytes(Sleutel);
            }
            return new TripleDESCryptoServiceProvider { Key = sleutelBytes, Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 };
        }
    }
}
