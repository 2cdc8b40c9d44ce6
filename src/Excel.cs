/*
 * CSV uitwisseling van DataTables: ExportdtNaarCSV schrijft een tabel naar een CSV bestand (of,
 * zonder bestandsnaam, naar het klembord), ImportCSVtoDt leest een CSV bestand met kopregel in een
 * tabel met tekstkolommen. Een waarde met het scheidingsteken, een aanhalingsteken of een regeleinde
 * staat tussen dubbele aanhalingstekens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Writes and reads CSV text with CRLF line ends. Values are quoted only when they need it, and
    /// a doubled quote stands for one quote.
    /// </summary>
    public static class Excel
    {
        /// <summary>
        /// Schrijft dt als CSV naar BestandsNaam; een lege bestandsnaam zet de CSV op het klembord.
        /// Met KolomKoppen komt eerst een regel met de kolomnamen. False als het niet lukt.
        /// </summary>
        public static bool ExportdtNaarCSV(string BestandsNaam, DataTable dt, bool KolomKoppen, char Scheidingsteken)
        {
            // The whole CSV is built in memory first, so the clipboard or file receives it in one
            // write.
            StringBuilder csv = new StringBuilder();
            if (KolomKoppen)
            {
                List<string> koppen = new List<string>();
                foreach (DataColumn kolom in dt.Columns) { koppen.Add(CSVWaarde(kolom.ColumnName, Scheidingsteken)); }
                csv.Append(string.Join(Scheidingsteken.ToString(), koppen)).Append("\r\n");
            }
            foreach (DataRow rij in dt.Rows)
            {
                // Deleted rows are skipped; reading their values would throw.
                if (rij.RowState == DataRowState.Deleted) { continue; }
                List<string> waarden = new List<string>();
                foreach (DataColumn kolom in dt.Columns) { waarden.Add(CSVWaarde(rij[kolom].ToString(), Scheidingsteken)); }
                csv.Append(string.Join(Scheidingsteken.ToString(), waarden)).Append("\r\n");
            }
            try
            {
                // An empty file name sends the text to the clipboard instead of a file.
                if (BestandsNaam == "")
                {
                    Clipboard.SetText(csv.ToString());
                }
                else
                {
                    string map = Path.GetDirectoryName(BestandsNaam);
                    // Path.GetDirectoryName gives "" for a bare file name, which writes into the
                    // working directory without creating a folder. Otherwise the folder is created
                    // first, and a failure there returns false after BestaatMyFiles shows its
                    // message.
                    if (map != "" && !Computer.BestaatMyFiles(map, "Export naar CSV")) { return false; }
                    File.WriteAllText(BestandsNaam, csv.ToString(), Encoding.UTF8);
                }
                return true;
            }
            catch (Exception ex)
            {
                ZendatixMessageBoxNew.Show("CSV export niet gelukt: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
        }

        private static string CSVWaarde(string Waarde, char Scheidingsteken)
        {
            // A value is quoted when it holds the separator, a quote, CR or LF. With ';', a;b
            // becomes "a;b" and say "hi" becomes "say ""hi""".
            if (Waarde.IndexOf(Scheidingsteken) > -1 || Waarde.IndexOf('"') > -1 || Waarde.IndexOf('\n') > -1 || Waarde.IndexOf('\r') > -1)
            {
                return "\"" + Waarde.Replace("\"", "\"\"") + "\"";
            }
            return Waarde;
        }

        /// <summary>
        /// Leest een CSV bestand in dt: de eerste regel geeft de kolomnamen, het scheidingsteken is ';'
        /// (of ',' als de kopregel geen ';' heeft). False (met melding) als het bestand niet te lezen is.
        /// </summary>
        public static bool ImportCSVtoDt(string BestandsNaam, ref DataTable dt)
        {
            string inhoud;
            try
            {
                // dt is replaced only after the file is read and holds at least one line; on any
                // failure the caller's table stays as it was.
                inhoud = File.ReadAllText(BestandsNaam, Encoding.UTF8);
            }
            catch (Exception ex)
            {
                ZendatixMessageBoxNew.Show("CSV bestand niet te lezen: " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            List<List<string>> regels = LeesCSV(inhoud, KiesScheidingsteken(inhoud));
            if (regels.Count == 0)
            {
                ZendatixMessageBoxNew.Show("CSV bestand " + BestandsNaam + " is leeg", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            dt = new DataTable();
            foreach (string kop in regels[0])
            {
                string naam = kop.Trim();
                // Duplicate header names get a number from 2 upwards: Naam;Naam;Naam gives columns
                // Naam, Naam2 and Naam3. Every column is typed as string.
                for (int i = 2; dt.Columns.Contains(naam); i++) { naam = kop.Trim() + i.ToString(); }
                dt.Columns.Add(naam, typeof(string));
            }
            for (int r = 1; r < regels.Count; r++)
            {
                DataRow rij = dt.NewRow();
                for (int k = 0; k < dt.Columns.Count; k++)
                {
                    // Short rows are padded with "", and values beyond the header's column count
                    // are dropped.
                    rij[k] = k < regels[r].Count ? regels[r][k] : "";
                }
                dt.Rows.Add(rij);
            }
            return true;
        }

        private static char KiesScheidingsteken(string inhoud)
        {
            int einde = inhoud.IndexOf('\n');
            string kopregel = einde > -1 ? inhoud.Substring(0, einde) : inhoud;
            // Only the first line decides the separator. ';' wins whenever present, and ',' is
            // chosen only when there is a comma and no ';'. "Naam,Bedrag" gives ',', while "Naam"
            // alone gives ';'.
            return kopregel.IndexOf(';') > -1 || kopregel.IndexOf(',') == -1 ? ';' : ',';
        }

        private static List<List<string>> LeesCSV(string inhoud, char Scheidingsteken)
        {
            var regels = new List<List<string>>();
            var regel = new List<string>();
            var waarde = new StringBuilder();
            bool tussenQuotes = false;
            // A quote opens quoted mode anywhere in a value, not only at its start, so a"b"c reads
            // as abc. Inside quotes, separators and line breaks are kept as data, and a doubled
            // quote yields one quote.
            for (int i = 0; i < inhoud.Length; i++)
            {
                char c = inhoud[i];
                if (tussenQuotes)
                {
                    if (c == '"' && i + 1 < inhoud.Length && inhoud[i + 1] == '"') { waarde.Append('"'); i++; }
                    else if (c == '"') { tussenQuotes = false; }
                    else { waarde.Append(c); }
                }
                else if (c == '"') { tussenQuotes = true; }
                else if (c == Scheidingsteken) { regel.Add(waarde.ToString()); waarde.Clear(); }
                else if (c == '\r') { }
                else if (c == '\n')
                {
                    regel.Add(waarde.ToString()); waarde.Clear();
                    regels.Add(regel); regel = new List<string>();
                }
                else { waarde.Append(c); }
            }
            // Text after the last line break becomes a final row. A trailing line break adds no
            // empty row, but an empty line in the middle adds a row with one empty value.
            if (waarde.Length > 0 || regel.Count > 0)
            {
                regel.Add(waarde.ToString());
                regels.Add(regel);
            }
            return regels;
        }
    }
}
