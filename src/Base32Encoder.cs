/*
 * Base32 codering volgens RFC 4648 (alfabet A-Z2-7, aangevuld met '=' tot een veelvoud van 8
 * tekens), zoals authenticator-apps de geheime sleutel van two factor verwachten.
 */
using System.Text;

namespace RenteNix
{
    public class Base32Encoder
    {
        private const string Alfabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";

        public string Encode(byte[] Gegevens)
        {
            StringBuilder uitvoer = new StringBuilder();
            int buffer = 0;
            int bitsInBuffer = 0;
            foreach (byte b in Gegevens)
            {
                buffer = (buffer << 8) | b;
                bitsInBuffer += 8;
                while (bitsInBuffer >= 5)
                {
                    uitvoer.Append(Alfabet[(buffer >> (bitsInBuffer - 5)) & 31]);
                    bitsInBuffer -= 5;
                }
            }
            if (bitsInBuffer > 0)
            {
                uitvoer.Append(Alfabet[(buffer << (5 - bitsInBuffer)) & 31]);
            }
            while (uitvoer.Length % 8 != 0)
            {
                uitvoer.Append('=');
            }
            return uitvoer.ToString();
        }
    }
}
