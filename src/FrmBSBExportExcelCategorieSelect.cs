/*
 * De Export Excel categorieën (P+V+ExportExcelCategorie). Nieuw en de knop Toon in het grid openen
 * FrmBSBExportExcelCategorieMaint (leeg, of met het nummer van de categorie in tbNummer).
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Shows the Export Excel categories in dgvSelect; both Nieuw and the Toon button go through
    /// OpenMaintAsync, which refills the grid once the maintenance form closes.
    /// </summary>
    public class FrmBSBExportExcelCategorieSelect : FrmZendatixBasisSelect
    {
        public FrmBSBExportExcelCategorieSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns are cleared and added again on every call, with AutoGenerateColumns off, so a
        /// refill after editing shows only these four columns and never duplicates them; the base
        /// call runs after they exist.
        /// </summary>
        protected override async Task VulDGVAsync()
        {
            string sqlCategorieen = "Select * from " + Program.ApplicatiePrefix + Program.VestigingString + "ExportExcelCategorie order by ExportExcelCategorieCode";
            DataTable dtCategorieen = await ZendatixMySql.dtAlgemeenAsync(sqlCategorieen);
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.Columns.Clear();
            dgvSelect.pubSQLDGV = sqlCategorieen;
            dgvSelect.DataSource = dtCategorieen;
            // Row count of the result, e.g. three categories gives "3".
            tbZendatixAantal.Text = dtCategorieen.Rows.Count.ToString();

            Formulieren.AddTekstKolom(dgvSelect, "ExportExcelCategorie", "Nummer", "ExportExcelCategorie", 5);
            Formulieren.AddTekstKolom(dgvSelect, "ExportExcelCategorieCode", "Code", "ExportExcelCategorieCode", 10);
            Formulieren.AddTekstKolom(dgvSelect, "ExportExcelCategorieOmschrijving", "Omschrijving", "ExportExcelCategorieOmschrijving", 50);
            Formulieren.AddButtonKolom(dgvSelect, "knToon", "Toon", 5, "Toon en bewerk deze categorie");
            await base.VulDGVAsync();
        }

        protected override async void Nieuw()
        {
            await OpenMaintAsync("");
        }

        protected override async void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a header cell reports index -1 and is ignored.
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                return;
            }
            if (dgvSelect.Columns[e.ColumnIndex].Name == "knToon")
            {
                // The Nummer column holds the category number, which is passed on as text.
                await OpenMaintAsync(dgvSelect.Rows[e.RowIndex].Cells["ExportExcelCategorie"].Value.ToString());
            }
        }

        /// <summary>
        /// ShowDialog blocks until the user closes the form, so the dispose and the refill only run
        /// afterwards.
        /// </summary>
        private async Task OpenMaintAsync(string Nummer)
        {
            FrmBSBExportExcelCategorieMaint frmMaint = new FrmBSBExportExcelCategorieMaint();
            frmMaint.Controls["tbNummer"].Text = Nummer;
            frmMaint.ShowDialog();
            frmMaint.Dispose();
            await VulDGVAsync();
        }

        private void FrmBSBExportExcelCategorieSelect_Load(object sender, EventArgs e)
        {
            tbFormulierNaam.Text = "Export Excel categorieën";
            // The query in VulDGVAsync has no active filter, so the active group box is hidden.
            gbActief.Visible = false;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmBSBExportExcelCategorieSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 663);
            this.Name = "FrmBSBExportExcelCategorieSelect";
            this.Text = "Export Excel categorieën";
            this.Load += new EventHandler(this.FrmBSBExportExcelCategorieSelect_Load);
            this.ResumeLayout(false);
        }
    }
}
