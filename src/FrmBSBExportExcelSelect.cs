/*
 * De Export Excel definities (P+V+ExportExcel, zoals de Export preset in ZendatixTabelVelden.PresetKnoppen.cs ze
 * definieert): een omschrijving, een query (SQLText) en een categorie. Nieuw en de knop Toon openen
 * FrmBSBExportExcelMaint; de knop Export voert de query uit en schrijft de regels naar een CSV
 * bestand dat de gebruiker kiest (Excel.ExportdtNaarCSV).
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Lists the Export Excel definitions with their category code; Toon opens
    /// FrmBSBExportExcelMaint and Export runs the stored query of that row through ExportAsync.
    /// </summary>
    public class FrmBSBExportExcelSelect : FrmZendatixBasisSelect
    {
        public FrmBSBExportExcelSelect()
        {
            InitializeComponent();
        }

        protected override async Task VulDGVAsync()
        {
            string TabelPrefix = Program.ApplicatiePrefix + Program.VestigingString;
            // The left join keeps definitions whose category number matches no category, showing
            // an empty code; with rbActief checked only rows with Actief = 1 are read, sorted by
            // category code and then description.
            string sqlDefinities = "Select Export.*, Categorie.ExportExcelCategorieCode from " + TabelPrefix + "ExportExcel as Export left join " +
                TabelPrefix + "ExportExcelCategorie as Categorie on Export.ExportExcelCategorie = Categorie.ExportExcelCategorie" +
                (rbActief.Checked ? " where Export.Actief = 1" : "") + " order by Categorie.ExportExcelCategorieCode, Export.Omschrijving";
            DataTable dtDefinities = await ZendatixMySql.dtAlgemeenAsync(sqlDefinities);
            dgvSelect.AutoGenerateColumns = false;
            // Columns are rebuilt on every refill; with AutoGenerateColumns off, only the columns
            // added below appear.
            dgvSelect.Columns.Clear();
            dgvSelect.pubSQLDGV = sqlDefinities;
            dgvSelect.DataSource = dtDefinities;
            // Shows the number of definitions read, e.g. 12 rows gives "12".
            tbZendatixAantal.Text = dtDefinities.Rows.Count.ToString();

            Formulieren.AddTekstKolom(dgvSelect, "Volgnummer", "Nummer", "Volgnummer", 5);
            Formulieren.AddTekstKolom(dgvSelect, "ExportExcelCategorieCode", "Categorie", "ExportExcelCategorieCode", 10);
            Formulieren.AddTekstKolom(dgvSelect, "Omschrijving", "Omschrijving", "Omschrijving", 50);
            Formulieren.AddButtonKolom(dgvSelect, "knToon", "Toon", 5, "Toon en bewerk deze definitie");
            Formulieren.AddButtonKolom(dgvSelect, "knExport", "Export", 5, "Voer de query uit en bewaar de regels in een bestand");
            await base.VulDGVAsync();
        }

        /// <summary>
        /// Volgnummer 0 makes the maintenance form start empty as a new definition.
        /// </summary>
        protected override void Nieuw()
        {
            OpenMaint(0);
        }

        protected override async void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report -1 and have no row to read.
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                return;
            }
            // Read before the column check, so both buttons use the same number.
            int Volgnummer = Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["Volgnummer"].Value);
            if (dgvSelect.Columns[e.ColumnIndex].Name == "knToon")
            {
                OpenMaint(Volgnummer);
            }
            else if (dgvSelect.Columns[e.ColumnIndex].Name == "knExport")
            {
                SaveFileDialog sfdExport = new SaveFileDialog();
                sfdExport.Filter = "CSV files (*.csv)|*.csv";
                // The suggested name is the description plus .csv, e.g. "Debiteuren" gives
                // "Debiteuren.csv"; the export runs only when the user confirms with OK.
                sfdExport.FileName = dgvSelect.Rows[e.RowIndex].Cells["Omschrijving"].Value.ToString() + ".csv";
                if (sfdExport.ShowDialog() == DialogResult.OK)
                {
                    await ExportAsync(Volgnummer, sfdExport.FileName);
                }
            }
        }

        /// <summary>
        /// Voert de query (SQLText) van definitie Volgnummer uit en schrijft de regels met kolomkoppen
        /// naar BestandsNaam; false als de query of het schrijven niet lukt.
        /// </summary>
        public async Task<bool> ExportAsync(int Volgnummer, string BestandsNaam)
        {
            // The first query reads only the stored SQLText of this number; a null result or no
            // matching row returns false before anything is written.
            DataTable dtDefinitie = await ZendatixMySql.dtAlgemeenAsync("Select SQLText from " + Program.ApplicatiePrefix + Program.VestigingString + "ExportExcel where Volgnummer = " + Volgnummer.ToString());
            if (dtDefinitie == null || dtDefinitie.Rows.Count == 0)
            {
                return false;
            }
            // The stored text is run as-is as a second query, and its result table is what gets
            // written.
            DataTable dtExport = await ZendatixMySql.dtAlgemeenAsync(dtDefinitie.Rows[0]["SQLText"].ToString());
            if (dtExport == null)
            {
                return false;
            }
            // Fields are separated by semicolons.
            return Excel.ExportdtNaarCSV(BestandsNaam, dtExport, true, ';');
        }

        private void OpenMaint(int Volgnummer)
        {
            // pubfrmSelect gives the maintenance form a reference back to this list.
            FrmBSBExportExcelMaint frmMaint = new FrmBSBExportExcelMaint
            {
                pubKeyValueToLoad = Volgnummer,
                pubfrmSelect = this
            };
            // The form is modal, so Dispose runs only once it is closed.
            frmMaint.ShowDialog();
            frmMaint.Dispose();
        }

        private void FrmBSBExportExcelSelect_Load(object sender, EventArgs e)
        {
            tbFormulierNaam.Text = "Export Excel definities";
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmBSBExportExcelSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 663);
            this.Name = "FrmBSBExportExcelSelect";
            this.Text = "Export Excel definities";
            this.Load += new EventHandler(this.FrmBSBExportExcelSelect_Load);
            this.ResumeLayout(false);
        }
    }
}
