using System;
using System.Linq;
using System.Text;

using System.Security.Cryptography;
using System.IO;
using System.Net;
using QRCoder;

namespace RenteNix
{
    public static class clTwoFactor
    {
        public static readonly DateTime UNIX_EPOCH = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        //
        // Summary:
        //     Generates a time-based one-time password based on a given secret
        //
        // Parameters:
        //   secret:
        //     The secret to use when generating the password
        //
        //   iterationNumber:
        //     The iteration number (Unix timestamp div 30)
        //
        //   digits:
        //     The number of digits (length) of the generated password.
        public static string GenerateOneTimePassword(string secret, long iterationNumber, int digits = 6)
        {
            byte[] bytes = BitConverter.GetBytes(iterationNumber);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }

            byte[] sleutelBytes = Encoding.ASCII.GetBytes(secret);
            HMACSHA1 hmac = new HMACSHA1(sleutelBytes, useManagedSha1: true);
            byte[] hash = hmac.ComputeHash(bytes);
            int offset = hash[hash.Length - 1] & 0xF;
            int code = ((((hash[offset] & 0x7F) << 24) | ((hash[offset + 1] & 0xFF) << 16) | ((hash[offset + 2] & 0xFF) << 8) | (hash[offset + 3] & 0xFF)) % (int)Math.Pow(10.0, digits));
            return code.ToString(new string('0', digits));
        }

        //
        // Summary:
        //     Generates a time-based one-time password based on a given secret
        //
        // Parameters:
        //   secret:
        //     The secret to use when generating the password
        //
        //   counter:
        //     The iteration number (Unix timestamp div 30)
        public static string GetPassword(string secret, long counter)
        {
            return GenerateOneTimePassword(secret, counter, 6);
        }

        //
        // Summary:
        //     Verifies that a given password is valid for the specified secret.
        //
        // Parameters:
        //   secret:
        //     The base32-encoded share secret to match against when verifying the password.
        //
        //   password:
        //     The password to attempt to match.
        //
        //   checkAdjacentIntervals:
        //     The number of time steps prior to and after the current one to check; used to compensate
        //     for clock skew between the client and server. The recommended value is 1.
        public static bool IsValid(string secret, string password, int checkAdjacentIntervals = 1)
        {
            long interval = (long)(DateTime.UtcNow - UNIX_EPOCH).TotalSeconds / 30L;
            string verwachtWachtwoord = GetPassword(secret, interval);
            if (password == verwachtWachtwoord)
            {
                return true;
            }

            for (long afwijking = 1L; afwijking <= checkAdjacentIntervals; afwijking++)
            {
                verwachtWachtwoord = GetPassword(secret, interval + afwijking);
                if (password == verwachtWachtwoord)
                {
                    return true;
                }

                verwachtWachtwoord = GetPassword(secret, interval - afwijking);
                if (password == verwachtWachtwoord)
                {
                    return true;
                }
            }

            return false;
        }

        public static string GenerateSecret(string InitialPassword)
        {
            string InitialPasswordGetal = InitialPassword;
            string MijnSecretString = "Dit is een veel te lang wachtwoord";
            Base32Encoder EncoderWt = new Base32Encoder();
            while (MijnSecretString.Length>18)
            {
                InitialPasswordGetal = Encryptie.Encrypt(InitialPasswordGetal, true, Program.Applicatie).ToLower().Substring(0, 11);
                MijnSecretString = EncoderWt.Encode(Encoding.ASCII.GetBytes(InitialPasswordGetal)).TrimEnd(new char[] { '=' });
            }
            return InitialPasswordGetal;
        }

        public static string GetQRCodeUrl(byte[] secretData, string displayName)
        {
            string secret = new Base32Encoder().Encode(secretData);
            secret = secret.ToUpper().TrimEnd(new char[] { '=' });
            return string.Format("https://api.qrserver.com/v1/create-qr-code/?size=200x200&data=otpauth://totp/{0}%3Fsecret%3D{1}", Uri.EscapeDataString(displayName), secret);
        }

        public static string GetQRCodeURL2024(byte[] secretData, string displayName)
        {
            return "";
        }
        public static System.Drawing.Image QRCode(string CodeToQR, int Breedte, int Hoogte, string Gebruiker = "", bool TweedeKeer =false)
        {
            try
            {
                byte[] bytes = Encoding.ASCII.GetBytes(CodeToQR);
                string apptext = Program.Applicatie;
                if (Gebruiker != "") { apptext = Program.Applicatie + "(" + Gebruiker + ")"; }
                string barcodeUrl = clTwoFactor.GetQRCodeUrl(bytes, apptext);

                // Create a request

                WebResponse response = null;
                StreamReader reader = null;

                try
                {
                    response = WebRequest.Create(barcodeUrl).GetResponse();
                    Stream dataStream = response.GetResponseStream();
                    reader = new StreamReader(dataStream);
                    System.Drawing.Image Foto = System.Drawing.Image.FromStream(dataStream);

                    // Cleanup the streams and the response.
                    response.Close();
                    dataStream.Close();
                    reader.Close();
                    return Foto;
                }
                finally
                {
                    if (reader != null) { reader.Close(); }
                    if (response != null) { response.Close(); }
                }
            }
            catch (Exception e)
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("Niet gelukt QR code te genereren\r\n" + e.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                }
                else
                {
                    ZendatixMessageBoxNew.Show("Niet gelukt QR code te genereren", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, true, "", "n/a");
                }
                return null;
            }
        }
    }
}
