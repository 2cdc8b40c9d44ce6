/*
 * Deel van Formulieren met de leden die de andere delen en de formulieren aanroepen: de
 * formuliervelden uit P+ccFormulierVelden (ZoekFormulierVelden, dtFormulierVelden), het huidige
 * control van SaveStamgegevens/LaadStamgegevens (pubCurrentControl), foutmeldingen in
 * P+ccFoutmeldingen, en kleine hulpfuncties voor formulieren en grids.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;

namespace RenteNix
{
    public partial class Formulieren
    {
        #region "Gedeelde gegevens"
        /// <summary>
        /// Het control dat SaveStamgegevens/LaadStamgegevens op dit moment behandelt (gezet door
        /// ZoekControl of getFromTabControls).
        /// </summary>
        public static Control pubCurrentControl;
        private static string formuliernaam = "";
        #endregion

        #region "Formuliervelden"
        /// <summary>
        /// Alle regels van P+ccFormulierVelden; bij het eerste gebruik uit de database gelezen.
        /// </summary>
        public static DataTable dtFormulierVelden
        {
            get
            {
                if (_dtFormulierVelden.Rows.Count == 0)
                {
                    _dtFormulierVelden = ZendatixMySql.dtAlgemeen(SqlFormulierVelden(), "", "Terug", false);
                }
                return _dtFormulierVelden;
            }
        }

        /// <summary>
        /// Leest alle regels van P+ccFormulierVelden opnieuw (asynchroon) en houdt ze ook voor
        /// dtFormulierVelden bij.
        /// </summary>
        public static async Task<DataTable> dtFormulierVeldenAsync()
        {
            _dtFormulierVelden = await ZendatixMySql.dtAlgemeenAsync(SqlFormulierVelden(), "", "Terug", false);
            return _dtFormulierVelden;
        }

        private static string SqlFormulierVelden()
        {
            return "Select * from " + Program.ApplicatiePrefix + "ccFormulierVelden order by FormVeldFormulier, FormVeldTabel, FormKeyVeld desc, FormVeldNummer";
        }

        /// <summary>
        /// De formuliervelden van een formulier, voor één tabel of (TabelNaam leeg) voor alle tabellen.
        /// Het sleutelveld staat per tabel vooraan: SaveStamgegevens slaat bij een update de eerste
        /// regel over.
        /// </summary>
        public static async Task<DataTable> ZoekFormulierVelden(string FormulierNaam, string TabelNaam)
        {
            string sql = "Select * from " + Program.ApplicatiePrefix + "ccFormulierVelden where FormVeldFormulier = @Formulier" +
                (TabelNaam != "" ? " and FormVeldTabel = @Tabel" : "") +
                " order by FormVeldTabel, FormKeyVeld desc, FormVeldNummer";
            DataTable dt = new DataTable();
            using (var con = new MySqlConnection(Program.ConnectString))
            using (var cmd = new MySqlCommand(sql, con))
            {
                cmd.Parameters.AddWithValue("@Formulier", FormulierNaam);
                cmd.Parameters.AddWithValue("@Tabel", TabelNaam);
                await con.OpenAsync();
                using (var rdr = await cmd.ExecuteReaderAsync()) { dt.Load(rdr); }
            }
            return dt;
        }
        #endregion

        #region "Bewaren"
        /// <summary>
        /// Bewaart de waarden in de tabel: een nieuwe regel als de sleutel nog niet bestaat, anders
        /// (tenzij AlleenToevoegen) een update van die regel. Zie BewaarGegevens voor de vorm van de waarden.
        /// </summary>
        public async static Task<bool> BewaarGegevensAsync(string TabelNaam, string SleutelVeldNaam, int SleutelWaardeInt, string SleutelWaardeString, string[] TabelVelden, string[] TabelWaarden, bool AlleenToevoegen = false)
        {
            return await BewaarGegevens(TabelNaam, SleutelVeldNaam, SleutelWaardeInt, SleutelWaardeString, TabelVelden, TabelWaarden, AlleenToevoegen);
        }

        /// <summary>
        /// Een datum als MySQL datum ('yyyy-MM-dd'). Zonder Datum wordt DatumString gelezen
        /// (bijvoorbeeld 31-12-2024, zoals in een tekstvak ingevoerd).
        /// </summary>
        public static string MaakMySqlDatum(DateTime? Datum, string DatumString, bool MetQuotes)
        {
            if (Datum == null)
            {
                return ZendatixMySql.MaakMySqlDatum(DatumString, MetQuotes);
            }
            return ZendatixMySql.MaakMySqlDatum(Datum.Value, MetQuotes);
        }
        #endregion

        #region "Foutmeldingen"
        /// <summary>
        /// Bewaart een foutmelding in P+ccFoutmeldingen (Message = de melding, Module = de functie,
        /// FoutOmschrijving = de omschrijving) en toont haar aan Zendatix medewerkers.
        /// </summary>
        public static async Task ZendatixFoutmelding(string Melding, string Functie, string Omschrijving)
        {
            await ZendatixFoutmeldingAsync(Melding, Functie, Omschrijving);
        }

        public static async Task ZendatixFoutmeldingAsync(string Melding, string Functie, string Omschrijving)
        {
            if (Program.ZendatixMedewerker)
            {
                ZendatixMessageBoxNew.Show("Zendatix foutmelding in " + Functie + " (" + Omschrijving + ")\r\n" + Melding, "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", Functie);
            }
            try
            {
                await ZendatixMySql.RunSQLMetParametersAsync("Insert into " + Program.ApplicatiePrefix + "ccFoutmeldingen (FormulierNaam, Datum, Gebruiker, FoutOmschrijving, Module, Message) " +
                    "values (@Formulier, @Datum, @Gebruiker, @Omschrijving, @Module, @Message)",
                    new MySqlParameter("@Formulier", Program.pubLastActivatedForm ?? ""), new MySqlParameter("@Datum", DateTime.Now),
                    new MySqlParameter("@Gebruiker", Program.Gebruiker ?? ""), new MySqlParameter("@Omschrijving", Omschrijving),
                    new MySqlParameter("@Module", Functie), new MySqlParameter("@Message", Melding));
            }
            catch (Exception ex)
            {
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show("Foutmelding kon niet bewaard worden: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Mailt de foutmelding naar Zendatix (zoals SaveStamgegevens2014 dat voor een datumveld doet)
        /// en bewaart haar ook in de foutmeldingentabel.
        /// </summary>
        public static async Task ZendatixFoutmeldingMailen(string Melding, string Functie, string Omschrijving)
        {
            await ZendatixFoutmeldingAsync(Melding, Functie, Omschrijving);
            var smtp = new clSMTP2GO();
            smtp.pubEmailFrom = "RenteNix-Formulieren<meldingen@formulieren.example>";
            smtp.pubEmailTo.Add("meldingen@formulieren.example");
            smtp.pubEmailSubject = Omschrijving + " (" + Functie + ")";
            smtp.pubEmailBody = "Applicatie: " + Program.Applicatie + "\r\nGebruiker: " + Program.Gebruiker + "\r\n\r\n" + Melding;
            if (!smtp.VerstuurEmail())
            { smtp.RapportFoutmelding(true); }
        }
        #endregion

        #region "Formulieren en grids"
        /// <summary>
        /// Velden met ZendatixVeld zijn alleen voor Zendatix medewerkers: zij zien ze in KleurZendatix,
        /// voor anderen worden ze verborgen. Loopt door alle controls van het formulier.
        /// </summary>
        public static void ZendatixVelden(Control Formulier, Color KleurZendatix)
        {
            foreach (Control ctrl in Formulier.Controls)
            {
                var eigenschap = ctrl.GetType().GetProperty("ZendatixVeld");
                if (eigenschap != null && eigenschap.PropertyType == typeof(bool) && (bool)eigenschap.GetValue(ctrl, null))
                {
                    if (Program.ZendatixMedewerker)
                    {
                        ctrl.BackColor = KleurZendatix;
                    }
                    else
                    {
                        ctrl.Visible = false;
                    }
                }
                ZendatixVelden(ctrl, KleurZendatix);
            }
        }

        /// <summary>
        /// Houdt bij welke formulieren in deze sessie geopend zijn (dtGeopendeTabbladen).
        /// </summary>
        public static void SaveGeopendFormulier(string FormulierNaam)
        {
            if (dtGeopendeTabbladen.Columns.Count == 0)
            {
                dtGeopendeTabbladen.Columns.Add("Formulier", typeof(string));
                dtGeopendeTabbladen.Columns.Add("Gebruiker", typeof(string));
                dtGeopendeTabbladen.Columns.Add("Geopend", typeof(DateTime));
            }
            dtGeopendeTabbladen.Rows.Add(FormulierNaam, Program.Gebruiker, DateTime.Now);
        }

        /// <summary>
        /// Kleurt de aangeklikte regel (Markeren true) of zet de kleur terug (false).
        /// </summary>
        public static void DGVMarkeerRegel(DataGridView dgv, int RegelNummer, bool Markeren)
        {
            if (RegelNummer < 0 || RegelNummer >= dgv.Rows.Count) { return; }
            dgv.Rows[RegelNummer].DefaultCellStyle.BackColor = Markeren ? Color.LightSkyBlue : Color.Empty;
        }

        /// <summary>
        /// Geeft de kolommen voor Zendatix medewerkers (breedte -1 bij het toevoegen) de Zendatix kleur.
        /// </summary>
        public static async Task VulKleurtjesAlgemeen(DataGridView dgv)
        {
            foreach (DataGridViewColumn kolom in dgv.Columns)
            {
                bool ZendatixKolom = (kolom is ZendatixDataGridViewColumn k1 && k1.ZendatixZendatixBreedte)
                    || (kolom is ZendatixDataGridViewCheckBoxColumn k2 && k2.ZendatixZendatixBreedte)
                    || (kolom is ZendatixDataGridViewButtonColumn k3 && k3.ZendatixZendatixBreedte);
                if (ZendatixKolom && kolom.Visible)
                {
                    kolom.DefaultCellStyle.BackColor = Program.ZendatixColor;
                }
            }
        }
        #endregion

        #region "Conversies en controles"
        /// <summary>
        /// Tekst naar getal; lege of ongeldige tekst geeft StandaardWaarde.
        /// </summary>
        public static int ZendatixConvertToInt32(string Waarde, int StandaardWaarde = 0)
        {
            int Getal;
            if (Int32.TryParse(Waarde, NumberStyles.Integer, CultureInfo.CurrentCulture, out Getal)) { return Getal; }
            return StandaardWaarde;
        }

        /// <summary>
        /// ToString dat null als lege tekst geeft.
        /// </summary>
        public static string ZendatixToString(object Waarde)
        {
            return Waarde == null ? "" : Waarde.ToString();
        }

        /// <summary>
        /// Een wachtwoord voldoet als het minstens AantalTekens tekens heeft; anders krijgt de
        /// gebruiker een melding.
        /// </summary>
        public static bool WachtwoordVoldoetEisen(string Wachtwoord, int AantalTekens)
        {
            if (Wachtwoord.Length < AantalTekens)
            {
                ZendatixMessageBoxNew.Show("Het wachtwoord moet minimaal " + AantalTekens.ToString() + " tekens hebben", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            return true;
        }

        /// <summary>
        /// True als een van de verboden tekens in de tekst voorkomt.
        /// </summary>
        public static bool VerbodenTekensInString(string Tekst, string[] VerbodenTekens)
        {
            foreach (string Teken in VerbodenTekens)
            {
                if (Tekst.Contains(Teken)) { return true; }
            }
            return false;
        }
        #endregion
    }
}
