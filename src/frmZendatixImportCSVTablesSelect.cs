/*
 * Lijst van de CSV import mappings (P+ccZendatixCSVImportMappings). De knop Open in het grid opent
 * frmZendatixImportCSV2020 met die mapping gekozen; Nieuw opent frmZendatixImportCSV2020 zonder
 * mapping, waar na het laden van een CSV bestand met Options > Nieuw een mapping gemaakt wordt.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public class frmZendatixImportCSVTablesSelect : FrmZendatixBasisSelect
    {
        public frmZendatixImportCSVTablesSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the grid with every mapping, ordered by name. With AutoGenerateColumns off, only
        /// the columns added below are shown. Clearing the columns first keeps a second fill from
        /// adding them twice. The base fill runs only after the columns exist.
        /// </summary>
        protected override async Task VulDGVAsync()
        {
            string sqlMappings = "Select * from " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappings order by ImportMappingName";
            DataTable dtMappings = await ZendatixMySql.dtAlgemeenAsync(sqlMappings);
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.Columns.Clear();
            dgvSelect.pubSQLDGV = sqlMappings;
            dgvSelect.DataSource = dtMappings;
            // The count shows how many mapping rows the query returned, not how many grid rows are
            // visible.
            tbZendatixAantal.Text = dtMappings.Rows.Count.ToString();

            Formulieren.AddTekstKolom(dgvSelect, "ImportMappingID", "ID", "ImportMappingID", 5);
            Formulieren.AddTekstKolom(dgvSelect, "ImportMappingName", "Mapping", "ImportMappingName", 20);
            Formulieren.AddTekstKolom(dgvSelect, "ImportMappingDescription", "Omschrijving", "ImportMappingDescription", 40);
            Formulieren.AddTekstKolom(dgvSelect, "ImportMappingTable", "Tabel", "ImportMappingTable", 20);
            // The button column is named knOpen; dgvSelect_CellClick finds it by that name, so the
            // two must stay the same.
            Formulieren.AddButtonKolom(dgvSelect, "knOpen", "Open", 5, "Open de CSV import met deze mapping");
            await base.VulDGVAsync();
        }

        protected override async void Nieuw()
        {
            // -1 means no mapping, so OpenImportAsync skips the selection step.
            await OpenImportAsync(-1);
        }

        protected override async void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a header gives index -1. Reading Rows[-1] would throw, so such clicks are
            // ignored.
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                return;
            }
            if (dgvSelect.Columns[e.ColumnIndex].Name == "knOpen")
            {
                // The ID comes from the ImportMappingID cell of the clicked row. The column can be
                // hidden or moved, but it must keep this name.
                await OpenImportAsync(Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["ImportMappingID"].Value));
            }
        }

        /// <summary>
        /// Opent frmZendatixImportCSV2020; bij een mapping (ImportMappingID > -1) wordt die gekozen in
        /// de mapping keuzelijst die het formulier bij het laden maakt.
        /// </summary>
        public async Task<frmZendatixImportCSV2020> OpenImportAsync(int ImportMappingID)
        {
            frmZendatixImportCSV2020 frmImport = new frmZendatixImportCSV2020();
            // This must be awaited before choosing a mapping, because the keuzelijst only exists
            // once the form has loaded on its tab.
            await Formulieren.FormulierOpTabblad(frmImport, "CSV Import");
            // Controls["..."] searches only the form's direct children. If nothing by that name is
            // found, or it is not a ComboBox, no mapping is chosen and no error is shown. Any ID
            // of 0 or more counts as a mapping.
            if (ImportMappingID > -1 && frmImport.Controls["mcbImportMappings"] is ComboBox mcbImportMappings)
            {
                mcbImportMappings.SelectedValue = ImportMappingID;
            }
            return frmImport;
        }

        private void frmZendatixImportCSVTablesSelect_Load(object sender, EventArgs e)
        {
            tbFormulierNaam.Text = "CSV import mappings";
            // Hides gbActief, which this list has no use for.
            gbActief.Visible = false;
            ttZendatix.SetToolTip(knZendatixNieuw, "Open de CSV import zonder mapping (maak daar een nieuwe mapping)");
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmZendatixImportCSVTablesSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 663);
            this.Name = "frmZendatixImportCSVTablesSelect";
            this.Text = "CSV ImportTables";
            this.Load += new EventHandler(this.frmZendatixImportCSVTablesSelect_Load);
            this.ResumeLayout(false);
        }
    }
}
