/*
 * Base32 (RFC 4648) van een tekst, voor de geheime sleutel in de otpauth-URI van de two factor QR code.
 */
using System.Text;

namespace RenteNix
{
    public static class Base32
    {
        /// <summary>
        /// De UTF-8 bytes van de tekst in base32; zonder padding vervallen de '=' tekens aan het eind.
        /// </summary>
        public static string EncodeAsBase32String(string Tekst, bool Padding)
        {
            string base32 = new Base32Encoder().Encode(Encoding.UTF8.GetBytes(Tekst));
            return Padding ? base32 : base32.TrimEnd('=');
        }
    }
}
