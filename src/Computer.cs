/*
 * Gegevens van deze computer en dit programma: het versienummer, het volgende vrije
 * TabelVeldNummer in de tabelveldentabel en het aanmaken van een map voor eigen bestanden.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace RenteNix
{
    public static class Computer
    {
        /// <summary>
        /// Het versienummer van RenteNix (assembly versie), bijvoorbeeld 1.0.0.0.
        /// </summary>
        public static string VersieNummer()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Het volgende vrije TabelVeldNummer in de tabelveldentabel (hoogste + 1, 1 bij een lege tabel).
        /// </summary>
        public static int HaalVolgendTabelVeldNummer(string TabelVeldenTabel, string Connectstring)
        {
            DataTable dt = ZendatixMySql.dtAlgemeen("Select Max(TabelVeldNummer) as Hoogste from " + TabelVeldenTabel, Connectstring, "Terug", true);
            int Volgend = (dt.Rows.Count == 0 || dt.Rows[0]["Hoogste"] == DBNull.Value) ? 1 : Convert.ToInt32(dt.Rows[0]["Hoogste"]) + 1;
            // Een nummer dat al uitgegeven is maar nog niet bewaard wordt geen tweede keer gegeven
            if (UitgegevenTabelVeldNummers.TryGetValue(TabelVeldenTabel, out int Laatste) && Laatste >= Volgend) { Volgend = Laatste + 1; }
            UitgegevenTabelVeldNummers[TabelVeldenTabel] = Volgend;
            return Volgend;
        }

        private static readonly System.Collections.Generic.Dictionary<string, int> UitgegevenTabelVeldNummers = new System.Collections.Generic.Dictionary<string, int>();

        /// <summary>
        /// Zorgt dat de map bestaat (maakt haar zo nodig aan). False als dat niet lukt; de melding
        /// noemt waarvoor de map nodig was.
        /// </summary>
        public static bool BestaatMyFiles(string DirectoryNaam, string Doel)
        {
            try
            {
                Directory.CreateDirectory(DirectoryNaam);
                return true;
            }
            catch (Exception ex)
            {
                ZendatixMessageBoxNew.Show("Map " + DirectoryNaam + " kon niet aangemaakt worden (" + Doel + ")\r\n" + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
        }
    }
}
