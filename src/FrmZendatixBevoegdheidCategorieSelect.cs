/*
 * De bevoegdheidcategorieën (P+ccBevoegdheidCategorieen) worden in het grid zelf onderhouden:
 * Nieuw opent een lege regel, de knop Bewaar (knZendatixVervers) geeft nieuwe regels een nummer
 * uit de systeemtabel en bewaart het grid met Formulieren.BewaarDataGridViewAsync.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public class FrmZendatixBevoegdheidCategorieSelect : FrmZendatixBasisSelect
    {
        public FrmZendatixBevoegdheidCategorieSelect()
        {
            InitializeComponent();
        }

        protected override async Task VulDGVAsync()
        {
            string sqlCategorieen = "Select * from " + Program.ApplicatiePrefix + "ccBevoegdheidCategorieen order by CategorieVolgorde, CategorieCode";
            DataTable dtCategorieen = await ZendatixMySql.dtAlgemeenAsync(sqlCategorieen, "", "Terug", false);
            // Nieuwe regels in het grid beginnen zonder nummer (dat geeft VerversAsync), volgorde 0, in iedere vestiging
            dtCategorieen.Columns["CategorieVolgorde"].DefaultValue = 0;
            dtCategorieen.Columns["CategorieVestiging"].DefaultValue = true;

            dgvSelect.AutoGenerateColumns = false;
            // New rows can only come from Nieuw, which calls NieuweRegelInGrid, not from the
            // grid's empty last row.
            dgvSelect.AllowUserToAddRows = false;
            dgvSelect.Columns.Clear();
            dgvSelect.pubSQLDGV = sqlCategorieen;
            dgvSelect.DataSource = dtCategorieen;

            Formulieren.AddTekstKolom(dgvSelect, "CategorieNummer", "Nummer", "CategorieNummer", 10, 0, "", "L", true);
            Formulieren.AddTekstKolom(dgvSelect, "CategorieCode", "Code", "CategorieCode", 10);
            Formulieren.AddTekstKolom(dgvSelect, "CategorieOmschrijving", "Omschrijving", "CategorieOmschrijving", 50);
            Formulieren.AddTekstKolom(dgvSelect, "CategorieVolgorde", "Volgorde", "CategorieVolgorde", 10);
            Formulieren.AddCheckBoxKolom(dgvSelect, "CategorieVestiging", "Vestiging", "CategorieVestiging", 10, "Is de categorie in iedere vestiging beschikbaar (zie Vestiging Categorie)?", true);
            await base.VulDGVAsync();
        }

        protected override void Nieuw()
        {
            NieuweRegelInGrid();
        }

        /// <summary>
        /// Runs from knZendatixVervers, which Load relabels Bewaar, so here a refresh first saves
        /// the grid.
        /// </summary>
        protected override async Task VerversAsync()
        {
            DataTable dtCategorieen = (DataTable)dgvSelect.DataSource;
            foreach (DataRow Categorie in dtCategorieen.Rows)
            {
                // Reading a field of a deleted row throws, so deleted rows are checked first; each
                // remaining row without a number gets its own number, so two new rows make two
                // calls.
                if (Categorie.RowState != DataRowState.Deleted && Categorie["CategorieNummer"] == DBNull.Value)
                {
                    Categorie["CategorieNummer"] = await SysteemTabel.HaalSysteemTabelIntOpNaam(-1, "CategorieNummer", 1);
                }
            }
            // CategorieNummer is the key passed to the save, which is why every new row must have
            // its number before this call.
            await Formulieren.BewaarDataGridViewAsync(Program.ApplicatiePrefix + "ccBevoegdheidCategorieen", "CategorieNummer", dtCategorieen,
                new string[] { "CategorieNummer", "CategorieCode", "CategorieOmschrijving", "CategorieVolgorde", "CategorieVestiging" });
            // Reloading after saving shows the stored rows in CategorieVolgorde and CategorieCode
            // order, so new rows move to their sorted place.
            await VulDGVAsync();
        }

        private void FrmZendatixBevoegdheidCategorieSelect_Load(object sender, EventArgs e)
        {
            tbFormulierNaam.Text = "Bevoegdheid categorieën";
            // The query has no active filter, so the Actief choice is hidden.
            gbActief.Visible = false;
            knZendatixVervers.Text = "Bewaar";
            ttZendatix.SetToolTip(knZendatixVervers, "Bewaar de gewijzigde en nieuwe categorieën");
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmZendatixBevoegdheidCategorieSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 663);
            this.Name = "FrmZendatixBevoegdheidCategorieSelect";
            this.Text = "Bevoegdheid categorieën";
            this.Load += new EventHandler(this.FrmZendatixBevoegdheidCategorieSelect_Load);
            this.ResumeLayout(false);
        }
    }
}
