/*
 * Lijst van de bevoegdheden (P+ccBevoegdheden) met hun categorie. Bewerk en Nieuw openen
 * FrmZendatixBevoegdhedenMaint; na bewaren ververst dat formulier deze lijst (pubfrmSelect).
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public class FrmZendatixBevoegdhedenSelect : FrmZendatixBasisSelect
    {
        public FrmZendatixBevoegdhedenSelect()
        {
            InitializeComponent();
        }

        protected override async Task VulDGVAsync()
        {
            // The left outer join keeps bevoegdheden whose CategorieNummer matches no category;
            // such rows get a null CategorieCode.
            string sqlBevoegdheden = "Select B.*, C.CategorieCode from " + Program.ApplicatiePrefix + "ccBevoegdheden as B" +
                " left outer join " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieen as C on C.CategorieNummer = B.CategorieNummer";
            // The where clause is appended before the order by, because the SQL needs them in that
            // order.
            if (rbActief.Checked)
            {
                sqlBevoegdheden += " where B.BevoegdheidActief = true";
            }
            sqlBevoegdheden += " order by C.CategorieCode, B.BevoegdheidCode";

            DataTable dtBevoegdheden = await ZendatixMySql.dtAlgemeenAsync(sqlBevoegdheden, "", "Terug", false);

            // Each call rebuilds the grid, so the old columns are cleared first; otherwise every
            // refill would add the same columns again.
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.Columns.Clear();
            dgvSelect.pubSQLDGV = sqlBevoegdheden;
            dgvSelect.DataSource = dtBevoegdheden;

            Formulieren.AddTekstKolom(dgvSelect, "BevoegdheidNummer", "Nummer", "BevoegdheidNummer", 10, 0, "", "L", true);
            Formulieren.AddTekstKolom(dgvSelect, "CategorieCode", "Categorie", "CategorieCode", 10, 0, "", "L", true);
            Formulieren.AddTekstKolom(dgvSelect, "BevoegdheidCode", "Code", "BevoegdheidCode", 10, 0, "", "L", true);
            Formulieren.AddTekstKolom(dgvSelect, "BevoegdheidText", "Tekst", "BevoegdheidText", 20, 0, "", "L", true);
            Formulieren.AddTekstKolom(dgvSelect, "BevoegdheidOmschrijving", "Omschrijving", "BevoegdheidOmschrijving", 50, 0, "", "L", true);
            Formulieren.AddCheckBoxKolom(dgvSelect, "BevoegdheidDefault", "Default", "BevoegdheidDefault", 10, "Wordt deze bevoegdheid standaard toegekend?");
            // With rbActief checked every listed row is active, so the Actief column only appears
            // when all rows are listed.
            if (!rbActief.Checked)
            {
                Formulieren.AddCheckBoxKolom(dgvSelect, "BevoegdheidActief", "Actief", "BevoegdheidActief", 10, "Is bevoegdheid actief?");
            }
            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze bevoegdheid");
            await base.VulDGVAsync();
        }

        protected override async void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row and a ColumnIndex of -1 is the row-header column;
            // neither maps to a bevoegdheid.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            // RegelNummerGemarkeerd is -1 while no row is marked; the previous row is unmarked
            // before the new one is marked, so this handler leaves only one row highlighted.
            if (RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false);
            }
            RegelNummerGemarkeerd = e.RowIndex;
            Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);

            // Clicks in other columns only move the marking; the Bewerk button column opens the
            // bevoegdheid of that row, whose number is read from its BevoegdheidNummer cell.
            if (dgvSelect.Columns[e.ColumnIndex].Name == "knBewerk")
            {
                await Formulieren.FormulierOpTabblad(new FrmZendatixBevoegdhedenMaint
                {
                    pubBevoegdheidNummer = Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["BevoegdheidNummer"].Value),
                    pubfrmSelect = this
                }, "Bevoegdheid");
            }
        }

        protected override async void Nieuw()
        {
            // Unlike the Bewerk path, no pubBevoegdheidNummer is set here, so the maintenance form
            // keeps its default value for it.
            await Formulieren.FormulierOpTabblad(new FrmZendatixBevoegdhedenMaint { pubfrmSelect = this }, "Bevoegdheid");
        }

        private void FrmZendatixBevoegdhedenSelect_Load(object sender, EventArgs e)
        {
            tbFormulierNaam.Text = "Bevoegdheden";
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmZendatixBevoegdhedenSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 663);
            this.Name = "FrmZendatixBevoegdhedenSelect";
            this.Text = "Bevoegdheden";
            this.Load += new EventHandler(this.FrmZendatixBevoegdhedenSelect_Load);
            this.ResumeLayout(false);
        }
    }
}
