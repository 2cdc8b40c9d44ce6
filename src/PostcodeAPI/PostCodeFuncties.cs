using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using MySqlConnector;
using RenteNix;
using RestSharp;

namespace PostcodeAPI
{
    /// <summary>
    /// Looks up street and town of a Dutch postcode (+ house number). Postcodes once looked up are kept in
    /// the table P+ccPostcodes; a postcode not there yet, or a forced lookup, is asked of the external
    /// postcode service (address in the setting ConnectPostcode) and its answer is stored in the table.
    /// The results are left in pubStraatnaam and pubPlaatsaam.
    /// </summary>
    public static class PostCodeFuncties
    {
        public static string pubStraatnaam = "";
        public static string pubPlaatsaam = "";

        /// <summary>
        /// Address of the external postcode service.
        /// </summary>
        public static string ConnectPostcode
        {
            get { return ConfigurationManager.AppSettings["ConnectPostcode"] ?? ""; }
        }

        /// <summary>
        /// Antwoord van de postcodeservice
        /// </summary>
        public class PostcodeAPI_Antwoord
        {
            public string postcode { get; set; }
            public string street { get; set; }
            public string city { get; set; }
        }

        /// <summary>
        /// Geeft de postcode zonder spaties in hoofdletters (1234AB) terug, of "" als het geen Nederlandse
        /// postcode is.
        /// </summary>
        public static string TestPostcode(string Postcode)
        {
            string PostcodeSchoon = Postcode.Replace(" ", "").ToUpper();
            return Regex.IsMatch(PostcodeSchoon, "^[1-9][0-9]{3}[A-Z]{2}$") ? PostcodeSchoon : "";
        }

        /// <summary>
        /// Zoek straat en plaats van een postcode, eerst in de tabel, anders bij de postcodeservice.
        /// Huisnummer 0: alleen de postcode. Aanvrager wordt bij een nieuwe opvraging bewaard.
        /// ToonFoutmelding ongelijk aan 0: melding als de postcode niet gevonden wordt.
        /// </summary>
        public static async Task<bool> LeesPostCodeAPI(string Postcode, int Huisnummer, string Aanvrager, int ToonFoutmelding)
        {
            pubStraatnaam = "";
            pubPlaatsaam = "";

            DataTable dt = await PostcodeSQLAsync("Select PostcodeStraatnaam, PostcodePlaatsnaam from " + Program.ApplicatiePrefix + "ccPostcodes where Postcode = @Postcode and PostcodeHuisnummer = @Huisnummer", Postcode, Huisnummer, Aanvrager);
            if (dt.Rows.Count > 0)
            {
                pubStraatnaam = dt.Rows[0]["PostcodeStraatnaam"].ToString();
                pubPlaatsaam = dt.Rows[0]["PostcodePlaatsnaam"].ToString();
                return true;
            }
            return await LeesPostcodeForceerPostcodeAPI(Postcode, Huisnummer, Aanvrager, ToonFoutmelding);
        }

        /// <summary>
        /// Vraag de postcode altijd bij de postcodeservice op en bewaar het antwoord in de tabel.
        /// </summary>
        public static async Task<bool> LeesPostcodeForceerPostcodeAPI(string Postcode, int Huisnummer, string Aanvrager, int ToonFoutmelding)
        {
            pubStraatnaam = "";
            pubPlaatsaam = "";

            RestClient client = new RestClient(ConnectPostcode);
            RestRequest request = new RestRequest(Huisnummer == 0 ? "lookup/{postcode}" : "lookup/{postcode}/{number}", Method.GET);
            request.AddUrlSegment("postcode", Postcode);
            request.AddUrlSegment("number", Huisnummer);
            IRestResponse response = await client.ExecuteAsync(request);
            if (!response.IsSuccessful)
            {
                if (ToonFoutmelding != 0)
                {
                    ZendatixMessageBoxNew.Show("Postcode " + Postcode + " is niet gevonden: " + response.StatusDescription + response.ErrorMessage);
                }
                return false;
            }

            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(PostcodeAPI_Antwoord));
            PostcodeAPI_Antwoord antwoord = (PostcodeAPI_Antwoord)serializer.ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(response.Content)));
            pubStraatnaam = antwoord.street;
            pubPlaatsaam = antwoord.city;

            await PostcodeSQLAsync("Insert into " + Program.ApplicatiePrefix + "ccPostcodes (Postcode, PostcodeHuisnummer, PostcodeStraatnaam, PostcodePlaatsnaam, PostcodeAanvrager, PostcodeDatum) values (@Postcode, @Huisnummer, @Straatnaam, @Plaatsnaam, @Aanvrager, now()) on duplicate key update PostcodeStraatnaam = @Straatnaam, PostcodePlaatsnaam = @Plaatsnaam, PostcodeAanvrager = @Aanvrager, PostcodeDatum = now()", Postcode, Huisnummer, Aanvrager);
            return true;
        }

        private static async Task<DataTable> PostcodeSQLAsync(string SQL, string Postcode, int Huisnummer, string Aanvrager)
        {
            using (MySqlConnection connection = new MySqlConnection(Program.ConnectString))
            using (MySqlCommand command = new MySqlCommand(SQL, connection))
            {
                command.Parameters.AddWithValue("@Postcode", Postcode);
                command.Parameters.AddWithValue("@Huisnummer", Huisnummer);
                command.Parameters.AddWithValue("@Aanvrager", Aanvrager);
                command.Parameters.AddWithValue("@Straatnaam", pubStraatnaam);
                command.Parameters.AddWithValue("@Plaatsnaam", pubPlaatsaam);
                await connection.OpenAsync();
                DataTable dt = new DataTable();
                using (MySqlDataReader reader = await command.ExecuteReaderAsync())
                {
                    dt.Load(reader);
                }
                return dt;
            }
        }
    }
}
