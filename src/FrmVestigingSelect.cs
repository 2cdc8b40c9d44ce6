/*
 * Kies een vestiging uit P+ccVestigingen: Kies zet pubVestiging en sluit het formulier. Wordt niets
 * gekozen, dan blijft pubVestiging de huidige vestiging (Program.Vestiging).
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// A pick-only list of branches; the caller reads pubVestiging after the form closes.
    /// </summary>
    public class FrmVestigingSelect : FrmZendatixBasisSelect
    {
        /// <summary>
        /// Set from Program.Vestiging when the form is built, so closing without choosing leaves
        /// the current branch.
        /// </summary>
        public int pubVestiging = Program.Vestiging;

        public FrmVestigingSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the query from the active filter each time the grid is filled.
        /// </summary>
        protected override async Task VulDGVAsync()
        {
            string sqlVestigingen = "Select * from " + Program.ApplicatiePrefix + "ccVestigingen";
            if (rbActief.Checked)
            {
                sqlVestigingen += " where VestigingActief = true";
            }
            sqlVestigingen += " order by VestigingNummer";

            DataTable dtVestigingen = await ZendatixMySql.dtAlgemeenAsync(sqlVestigingen, "", "Terug", false);

            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.Columns.Clear();
            dgvSelect.pubSQLDGV = sqlVestigingen;
            dgvSelect.DataSource = dtVestigingen;

            Formulieren.AddTekstKolom(dgvSelect, "VestigingNummer", "Vestiging", "VestigingNummer", 10, 0, "", "L", true);
            Formulieren.AddTekstKolom(dgvSelect, "VestigingNaam", "Naam", "VestigingNaam", 50, 0, "", "L", true);
            // The Actief column only appears when inactive branches can be listed; with the filter
            // on, every row would be true.
            if (!rbActief.Checked)
            {
                Formulieren.AddCheckBoxKolom(dgvSelect, "VestigingActief", "Actief", "VestigingActief", 10, "Is vestiging actief?");
            }
            Formulieren.AddButtonKolom(dgvSelect, "knKies", "Kies", 10, "Kies deze vestiging");
            await base.VulDGVAsync();
        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on a header or the row-header column come with index -1 and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            // Only the Kies button column picks a branch; clicks on other cells do nothing here.
            if (dgvSelect.Columns[e.ColumnIndex].Name == "knKies")
            {
                // Reads the row's VestigingNummer as an int before closing, so pubVestiging is set
                // by the time the caller gets control back.
                pubVestiging = Convert.ToInt32(dgvSelect.Rows[e.RowIndex].Cells["VestigingNummer"].Value);
                Close();
            }
        }

        private void FrmVestigingSelect_Load(object sender, EventArgs e)
        {
            tbFormulierNaam.Text = "Kies een vestiging";
            // Nieuw is hidden because this form only picks and never adds branches.
            knZendatixNieuw.Visible = false;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmVestigingSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmVestigingSelect";
            this.Text = "Vestiging";
            this.Load += new EventHandler(this.FrmVestigingSelect_Load);
            this.ResumeLayout(false);
        }
    }
}
