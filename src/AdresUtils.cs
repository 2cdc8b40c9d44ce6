using RestSharp;
using System;
using System.Threading.Tasks;

namespace RenteNix
{
    public class AdresUtils
    {
        public string pubAdresStraat = "";
        public string pubAdresHuisnummer = "";
        public string pubAdresToevoeging = "";



        /// <summary>
        /// The result is only the outcome of the postcode lookup; finding the street name in
        /// AdresCompleet does not change it.
        /// </summary>
        public async Task<bool> OntleedAdres(string AdresCompleet, string Postcode)
        {
            bool boolGeslaagd;

            bool p = await PostcodeAPI.PostCodeFuncties.LeesPostCodeAPI(Postcode, 1, "Geheeim", 0);
            boolGeslaagd = p;

            if (boolGeslaagd)
            {
                int i = AdresCompleet.IndexOf(PostcodeAPI.PostCodeFuncties.pubStraatnaam);
                if (i > -1)
                {
                    // The remainder starts directly after the looked-up street name, so it holds
                    // whatever follows it in AdresCompleet.
                    string m = AdresCompleet.Substring(i + PostcodeAPI.PostCodeFuncties.pubStraatnaam.Length);
                    m = m.Trim();
                    int n = 0;
                    while (n < m.Length && char.IsDigit(m[n])) n++;
                    pubAdresStraat = PostcodeAPI.PostCodeFuncties.pubStraatnaam;
                    pubAdresHuisnummer = m.Substring(0, n);
                    pubAdresToevoeging = m.Substring(n).Trim(' ', '-');
                }
            }
            return boolGeslaagd;
        }
    }
}
