/*
 * Lists the tables of the database named in a MySQL connection string, with their row counts, in a
 * grid. A button in each row analyses that table. On load, the form works out the database name
 * and checks that a field register table name was given. The click handler reads the table's
 * fields with DESCRIBE and asks once whether it is a client table. It then looks up each field in
 * the register and numbers the missing ones from the register's current row count.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RenteNix
{
    public class ZendatixTabelVeldenAnalyse : FrmZendatixBasisSelect
    {

        private IContainer components;

        public string pubConnectString = "";
        public string pubNaamTabelVeldenTabel = "";      // string met db, naam, maar zonder server (wordt bepaald op basis van connectstring)
       

        private string DataBaseNaam = "";
        
        /// <summary>
        /// The grid is made 50 pixels shorter, and the active group box is hidden.
        /// </summary>
        public ZendatixTabelVeldenAnalyse()
        {
            // Voor analyse van velden in een MySql database.

            InitializeComponent();
            
            pubGebruikDGVAsync = true;
            tbFormulierNaam.Text = "TabelVeldenAnalyse";
            gbActief.Visible = false;
            dgvSelect.Height = dgvSelect.Height - 50;
        }
        private void ZendatixTabelVeldenAnalyse_Load(object sender, EventArgs e)
        {
            // An empty connection string falls back to the program-wide one, so callers only set
            // it to analyse another database.
            if (pubConnectString == "")
            {
                pubConnectString = Program.ConnectString;
            }

            // Takes the database name from the text between "database=" and the next semicolon.
            // For example, "server=a;database=shop;uid=b" gives "database=shop;uid=b" first. The
            // semicolon is then at index 13, so 13 - 9 = 4 characters after the 9-character
            // "database=" give "shop". The key must be lowercase and followed by a semicolon, or
            // the Substring calls throw.
            DataBaseNaam = pubConnectString.Substring(pubConnectString.IndexOf("database"));
            DataBaseNaam = DataBaseNaam.Substring(9, (DataBaseNaam.IndexOf(";") - 9));

            // The register table name must be set by the caller before the form is shown; without
            // it the form closes right after the message.
            if (pubNaamTabelVeldenTabel == "")
            {
                ZendatixMessageBoxNew.Show("Naam tabelvelden tabel is niet ingevuld", "", MessageBoxButtons.OK);
                this.Close();
            }
        }

        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside a quoted MySQL literal,
        /// e.g. O'Brien becomes O''Brien.
        /// </summary>
        private static string SqlTekst(string waarde)
        {
            return waarde.Replace("\\", "\\\\").Replace("'", "''");
        }

        protected override async System.Threading.Tasks.Task VulDGVAsync()
        {

            // For InnoDB tables, TABLE_ROWS in INFORMATION_SCHEMA is an estimate, so the Rijen
            // column is approximate.
            var dt = await ZendatixMySql.dtAlgemeenAsync("SELECT table_name, TABLE_ROWS FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = '" + SqlTekst(DataBaseNaam) + "';", pubConnectString, "Terug");

            dgvSelect.Columns.Clear();
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.DataSource = dt;          // Moet na de columns.clear worden opgegeven, anders blijft de databronkolom ook gevuld, wat niet gewenst is

            // Naam HeaderText DataPropName Breedte Rekenen Opmaak Align ReadOnly Zichtbaar Sorteerable Tabindex

            Formulieren.AddTekstKolom(dgvSelect, "table_name", "Naam", "table_name", 30, 0, "");
            Formulieren.AddTekstKolom(dgvSelect, "TABLE_ROWS", "Rijen", "TABLE_ROWS", 10, 0, "");
            // The click handler finds this column by the name knAnalyseer.
            Formulieren.AddButtonKolom(dgvSelect, "knAnalyseer", "Analyseer", 10, "Analyseer deze tabel");
        }

        protected async override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row or row header give an index of -1 and are ignored.
            if ((e.RowIndex == -1) || (e.ColumnIndex == -1)) { return; }

            string ColumnNaam = dgvSelect.Columns[e.ColumnIndex].Name;

            int Regelnummer = -1;
            Regelnummer = e.RowIndex;

            // Any click, not just one on the button, moves the highlight: the old row is unmarked
            // before the new one is marked.
            if (this.RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false);
            }

            RegelNummerGemarkeerd = Regelnummer;
            Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);

            if (ColumnNaam == "knAnalyseer")
            {
                string TabelNaam = dgvSelect.Rows[e.RowIndex].Cells["table_name"].Value.ToString();
                // Backticks in the table name are doubled so it stays one quoted identifier.
                // DESCRIBE returns one row per field, with the name in the Field column.
                var dtVelden = await ZendatixMySql.dtAlgemeenAsync("Describe `" + TabelNaam.Replace("`", "``") + "`", pubConnectString, "Terug");
                
                bool ClientTabel = true;
                // The answer is asked once and applies to every new entry of this table.
                if (ZendatixMessageBoxNew.Show("Is dit een clienttabel? ", "Client", MessageBoxButtons.YesNo) == DialogResult.No)    
                {
                    ClientTabel = false;
                }

                // Kijk wat het eerstvolgende nummer is voor de nieuwe regels in TAbelVelden
                var dtAantal = await ZendatixMySql.dtAlgemeenAsync("Select count(*) as Aantal from " + pubNaamTabelVeldenTabel, "", "Terug");
                // New entries are numbered on from the current row count. With 40 rows, the first
                // missing field gets 41 and the next 42.
                int AantalBestaandeRegels = Convert.ToInt32(dtAantal.Rows[0]["Aantal"]);
                
                string MySQLDatum = ZendatixMySql.MaakMySqlDatum(DateTime.Today, true);
                for (int i = 0; i < dtVelden.Rows.Count; i++)
                {
                    string TabelVeldNaam = dtVelden.Rows[i]["Field"].ToString();
                    // Type and length are not taken from the DESCRIBE result; every entry starts
                    // as Varchar with length 0.
                    string TabelVeldType = "Varchar";
                    int TabelVeldLengte = 0;

                    bool TabelVeldPrimary = false;
                    bool TabelVeldIndex = false;

                    var dtZoek = await ZendatixMySql.dtAlgemeenAsync("Select * from " + pubNaamTabelVeldenTabel + " where TabelNaam = '" + SqlTekst(TabelNaam) + "' and TabelVeldNaam = '" + SqlTekst(TabelVeldNaam) + "'", pubConnectString, "Terug");
                    
                    // Only a field with no register row for this table and field name gets a
                    // number and an entry, so rerunning the analysis does not repeat fields
                    // already present.
                    if (dtZoek.Rows.Count == 0)
                    {
                        AantalBestaandeRegels = AantalBestaandeRegels + 1;
                        // The statement is built but not executed; a message box appears for each
                        // missing field instead.
                        string strInsert = "Insert into " + pubNaamTabelVeldenTabel + "(TabelVeldNummer, TabelNaam, TabelVeldNaam, ClientTabel, TabelVeldType, TabelVeldLengte, TabelVeldNullable, Standaard, TabelVeldPrimary, TabelVeldIndex, Datum )" +
                            " values ( " + AantalBestaandeRegels.ToString() + ", '" + TabelNaam + "', '" + TabelVeldNaam + "', " + ClientTabel.ToString() + ", '" + TabelVeldType + "', " +
                            TabelVeldLengte.ToString() + ", " + TabelVeldPrimary.ToString() + ", " + TabelVeldIndex.ToString() + ", " + MySQLDatum + ")";
                        // TabelVeldNullable, Standaard, TabelVeldPrimary, TabelVeldIndex

                        ZendatixMessageBoxNew.Show("Experimenteel stadium, wordt nog niet weggeschreven");

                    }

                }

            }
        } 

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only set when the designer adds components, so it can be null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            this.SuspendLayout();
            // 
            // ttZendatix
            // 
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // ZendatixTabelVeldenAnalyse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 489);
            this.Name = "ZendatixTabelVeldenAnalyse";
            this.Text = "ZendatixTabelVeldenAnalyse";
            this.Load += new System.EventHandler(this.ZendatixTabelVeldenAnalyse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
