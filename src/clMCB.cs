using System.Data;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Creates multi-column drop-downs and a grid from database tables via Formulieren.
    /// </summary>
    public static class clMCB
    {
        #region Bevoegheden

        /// <summary>
        /// Declared async void, so the caller continues before the list is filled and cannot await
        /// it.
        /// </summary>
        public static async void mcbBevoegheidCategorieCreate(Form Formulier, ZendatixTextBox Voorbeeld, ToolTip ttHelptekst)
        {
            DataTable dtCategorieen = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieen order by CategorieCode; ", Program.ConnectString);
            // Each row holds column name, caption and width; the number column gets width "0".
            string[,] kolommenArray = new string[,] 
            { 
                {"CategorieNummer", "Nr", "0" },
				{"CategorieCode", "Code", "50" },
                {"CategorieOmschrijving", "Omschrijving", "150" }
            };
            await Formulieren.MaakMcbAsync(Formulier, Voorbeeld, dtCategorieen, "mcbBevoegdheidCategorie", kolommenArray, "CategorieNummer", "CategorieCode", ttHelptekst);
        }

        #endregion

        #region Vestigingen

        public static async void mcbVestigingenCreate(Form Formulier, ZendatixTextBox Voorbeeld, ToolTip ttHelptekst, bool AlleenActief = true)
        {
            string Select = "Select * from " + Program.ApplicatiePrefix + "ccVestigingen ";
            // Describe lists the table's columns. The active filter is added only when
            // VestigingActief exists, so a table without it always shows all rows.
            DataTable dtColumns = ZendatixMySql.dtAlgemeen("Describe " + Program.ApplicatiePrefix + "ccVestigingen ");
            bool VestigingActief = false;
            for (int i = 0; i < dtColumns.Rows.Count; i++)
            {
                // The column name is compared case-insensitively.
                if (dtColumns.Rows[i]["Field"].ToString().ToLower() == "vestigingactief")
                {
                    VestigingActief = true;
                }
            }
            if (AlleenActief)
            {
                if (VestigingActief) Select += " where VestigingActief = true ";
            }

            Select += " order by VestigingNummer;";

            DataTable dtVestigingen = ZendatixMySql.dtAlgemeen(Select, Program.ConnectString);
            string[,] kolommenArray = new string[,]
            {
                {"VestigingNummer", "Vestiging", "30" },
                {"VestigingActief", "Actief", "30" },
                {"VestigingNaam", "Naam", "250" }
            };

            // The query and the list (MaakMcb) are both synchronous: the combo is on the form when this returns.
            Formulieren.MaakMcb(Formulier, Voorbeeld, dtVestigingen, "mcbVestigingen", kolommenArray, "VestigingNummer", "VestigingNaam", ttHelptekst);
        }

        #endregion

        #region Tabellen
        public static async System.Threading.Tasks.Task mcbTabellenCreate(Form Formulier, ZendatixTextBox tbVoorbeeld, ToolTip ttHelptekst)
        {
            string Sql = "Select Distinct TabelNaam from " + Program.pubNaamTabelVeldenTabel + " order by TabelNaam;";
            // The SQL is built before this check but sent only after it passes.
            if (Program.pubNaamTabelVeldenTabel == "")
            {
                ZendatixMessageBoxNew.Show("Program.pubNaamTabelVeldenTabel niet ingevuld");
                return;
            }
            DataTable dtTabellen = await ZendatixMySql.dtAlgemeenAsync(Sql, Program.ConnectString);
            string[,] kolommenArray = new string[,]
            {
                {"TabelNaam", "Tabel", "100" }
            };

            await Formulieren.MaakMcbAsync(Formulier, tbVoorbeeld, dtTabellen, "mcbTabellen", kolommenArray, "TabelNaam", "TabelNaam", ttHelptekst);
        }


        /// <summary>
        /// A blank name or the unprefixed "ccTabelVelden" counts as unset. The user is asked for a
        /// name, defaulting to prefix + ccTabelVelden, and the answer is stored in Program for
        /// later calls.
        /// </summary>
        public static void mcbTabellenCreateSync(Form Formulier, ZendatixTextBox tbVoorbeeld, ToolTip ttHelptekst)
        {
            if (Program.pubNaamTabelVeldenTabel == "" || Program.pubNaamTabelVeldenTabel == "ccTabelVelden")
            {
                ZendatixMessageBoxNew.Show("RenteNix.Program.pubNaamTabelVeldenTabel niet ingevuld");
                Program.pubNaamTabelVeldenTabel = InputBox.Show("Geef de naam van de TabelVeldenTabel", "Tabelveldentabel", Program.ApplicatiePrefix + "ccTabelVelden", false, false).Text;
            }
            string Sql = "Select Distinct TabelNaam from " + Program.pubNaamTabelVeldenTabel + " order by TabelNaam;";
            DataTable dtTabellen = ZendatixMySql.dtAlgemeen(Sql, Program.ConnectString);
            string[,] kolommenArray = new string[,]
            {
                {"TabelNaam", "Tabel", "100" }
            };

            Formulieren.MaakMcb(Formulier, tbVoorbeeld, dtTabellen, "mcbTabellen", kolommenArray, "TabelNaam", "TabelNaam", ttHelptekst);
        }

        /// <summary>
        /// Fills the grid with the field records of one table, showing only the three columns added
        /// below.
        /// </summary>
        public static async System.Threading.Tasks.Task dgvTabellenCreate(string NaamTabel, ZendatixDataGridView dgvVoorbeeld)
        {
            if (Program.pubNaamTabelVeldenTabel == "")
            {
                ZendatixMessageBoxNew.Show("Program.pubNaamTabelVeldenTabel niet ingevuld");
                return;
            }
            string Sql = "Select * from " + Program.pubNaamTabelVeldenTabel + " where TabelNaam = '" + MySqlTekst(NaamTabel) + "' order by TabelVeldNaam ;";
            DataTable dtTabellen = await ZendatixMySql.dtAlgemeenAsync(Sql, Program.ConnectString);
        
            // dgv met records van de velden van de tabel vullen
            
            dgvVoorbeeld.Columns.Clear();

            // Set before assigning DataSource so that binding does not create a column for every
            // field of the query.
            dgvVoorbeeld.AutoGenerateColumns = false;
            dgvVoorbeeld.AllowUserToAddRows = false;
            
            dgvVoorbeeld.DataSource = dtTabellen;
            dgvVoorbeeld.pubSQLDGV = Sql;
            Formulieren.AddTekstKolom(dgvVoorbeeld, "TabelVeldNaam", "TabelVeldNaam", "TabelVeldNaam", 30, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvVoorbeeld, "TabelVeldType", "Type", "TabelVeldType", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvVoorbeeld, "TabelVeldLengte", "Lengte", "TabelVeldLengte", 10, 0, "", "L", false, true, false, false, "");
        }

        /// <summary>
        /// Same escaping as in clFastReportTabel: null becomes "", and backslashes and quotes are
        /// doubled.
        /// </summary>
        private static string MySqlTekst(string Tekst)
        {
            if (Tekst == null) return "";
            return Tekst.Replace("\\", "\\\\").Replace("'", "''");
        }

        #endregion
    }
}
