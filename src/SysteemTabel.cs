/*
 * Systeemwaarden (tellers en instellingen) uit de systeemtabellen. Vestiging -1 is de algemene
 * tabel P+ccSysteemTabel, een andere vestiging de tabel P+vestiging+SysteemTabel. Elke regel heeft
 * VolgNummer (sleutel), Omschrijving (naam), sWaarde (tekst) en nWaarde (getal). Een teller die in
 * de tabel nog niet bestaat, begint bij de waarde uit P+ccSysteemTabelStandaard met dezelfde
 * omschrijving (ZendatixTabelVelden maakt die aan voor de sleutel van een nieuwe tabel), of bij 0.
 */
using System;
using System.Threading.Tasks;
using MySqlConnector;

namespace RenteNix
{
    public static class SysteemTabel
    {
        private static string TabelNaam(int Vestiging, string ApplicatiePrefix, int AantalCijfersClientTabel)
        {
            if (Vestiging == -1) { return ApplicatiePrefix + "ccSysteemTabel"; }
            if (AantalCijfersClientTabel == -1) { AantalCijfersClientTabel = Program.AantalCijfersClientTabel; }
            return ApplicatiePrefix + Vestiging.ToString().PadLeft(AantalCijfersClientTabel, '0') + "SysteemTabel";
        }

        /// <summary>
        /// De tekstwaarde (sWaarde) van regel VolgNummer; leeg als de regel er niet is.
        /// </summary>
        public static async Task<string> HaalSysteemTabelString(int Vestiging, int VolgNummer, string ApplicatiePrefix, int AantalCijfersClientTabel)
        {
            using (var con = new MySqlConnection(Program.ConnectString))
            using (var cmd = new MySqlCommand("Select sWaarde from " + TabelNaam(Vestiging, ApplicatiePrefix, AantalCijfersClientTabel) + " where VolgNummer = @VolgNummer", con))
            {
                cmd.Parameters.AddWithValue("@VolgNummer", VolgNummer);
                await con.OpenAsync();
                object waarde = await cmd.ExecuteScalarAsync();
                return (waarde == null || waarde == DBNull.Value) ? "" : waarde.ToString();
            }
        }

        /// <summary>
        /// Verhoogt de teller (nWaarde) van regel VolgNummer met 1 en geeft de nieuwe waarde, te
        /// gebruiken als sleutel van een nieuwe regel.
        /// </summary>
        public static async Task<int> HaalSysteemTabelInt(int Vestiging, int VolgNummer, string ApplicatiePrefix, int AantalCijfersClientTabel)
        {
            using (var con = new MySqlConnection(Program.ConnectString))
            using (var cmd = new MySqlCommand("Update " + TabelNaam(Vestiging, ApplicatiePrefix, AantalCijfersClientTabel) +
                " set nWaarde = LAST_INSERT_ID(IfNull(nWaarde, 0) + 1) where VolgNummer = @VolgNummer", con))
            {
                cmd.Parameters.AddWithValue("@VolgNummer", VolgNummer);
                await con.OpenAsync();
                await cmd.ExecuteNonQueryAsync();
                return Convert.ToInt32(cmd.LastInsertedId);
            }
        }

        /// <summary>
        /// Verhoogt de teller met de naam Naam (Omschrijving) met Increment en geeft de nieuwe waarde.
        /// Bestaat de teller nog niet, dan wordt hij aangemaakt vanuit P+ccSysteemTabelStandaard.
        /// </summary>
        public static async Task<int> HaalSysteemTabelIntOpNaam(int Vestiging, string Naam, int Increment = 1)
        {
            string Tabel = TabelNaam(Vestiging, Program.ApplicatiePrefix, -1);
            using (var con = new MySqlConnection(Program.ConnectString))
            {
                await con.OpenAsync();
                var cmd = new MySqlCommand("Update " + Tabel + " set nWaarde = LAST_INSERT_ID(IfNull(nWaarde, 0) + @Increment) where Omschrijving = @Naam", con);
                cmd.Parameters.AddWithValue("@Increment", Increment);
                cmd.Parameters.AddWithValue("@Naam", Naam);
                if (await cmd.ExecuteNonQueryAsync() > 0)
                {
                    return Convert.ToInt32(cmd.LastInsertedId);
                }

                // Nieuwe teller: VolgNummer en beginwaarde uit de standaardtabel, anders het volgende
                // vrije VolgNummer en 0.
                var cmdNieuw = new MySqlCommand("Insert into " + Tabel + " (VolgNummer, Omschrijving, sWaarde, nWaarde) " +
                    "Select IfNull((Select s.VolgNummer from " + Program.ApplicatiePrefix + "ccSysteemTabelStandaard s where s.Omschrijving = @Naam " +
                    "and s.VolgNummer not in (Select VolgNummer from " + Tabel + ") limit 1), (Select IfNull(Max(VolgNummer), 0) + 1 from " + Tabel + ")), " +
                    "@Naam, '', IfNull((Select s.nWaarde from " + Program.ApplicatiePrefix + "ccSysteemTabelStandaard s where s.Omschrijving = @Naam limit 1), 0) + @Increment", con);
                cmdNieuw.Parameters.AddWithValue("@Increment", Increment);
                cmdNieuw.Parameters.AddWithValue("@Naam", Naam);
                await cmdNieuw.ExecuteNonQueryAsync();

                var cmdWaarde = new MySqlCommand("Select nWaarde from " + Tabel + " where Omschrijving = @Naam", con);
                cmdWaarde.Parameters.AddWithValue("@Naam", Naam);
                return Convert.ToInt32(await cmdWaarde.ExecuteScalarAsync());
            }
        }
    }
}
