using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace RenteNix
{
    /// <summary>
    /// Lists every table that has code-generation log entries, one row per table, with its latest
    /// log date.
    /// </summary>
    public class FrmZendatixCodeGeneratieLogSelect : FrmZendatixBasisSelect
    {
        private System.ComponentModel.IContainer components;

        public FrmZendatixCodeGeneratieLogSelect()
        {
            InitializeComponent();
            this.gbActief.Visible = false;

        }
        protected async override Task VulDGVAsync()
        {

            // Grouping on the table name with Max gives one row per table carrying its most recent
            // CodeGeneratieLogDatum.
            string sql = "Select distinct CodeGeneratieTabel, Max(CodeGeneratieLogDatum) as Datum " +
                " from " + Program.ApplicatiePrefix + "ccCodeGeneratieLog group " +
                " by CodeGeneratieTabel";

            DataTable dtPlanningstypes = ZendatixMySql.dtAlgemeen(sql, "", "", true);


            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dtPlanningstypes;
            dgvSelect.pubSQLDGV = sql;

            Formulieren.AddTekstKolom(dgvSelect, "CodeGeneratieTabel", "Tabel", "CodeGeneratieTabel", 30, 0);
            Formulieren.AddTekstKolom(dgvSelect, "Datum", "LogDatum", "Datum", 10, -1);


            if (!rbActief.Checked)
            {
                Formulieren.AddCheckBoxKolom(dgvSelect, "CodeGeneratieActief", "Actief", "CodeGeneratieActief", 5, "CodeGeneratieActief");
            }

            Formulieren.AddButtonKolom(dgvSelect, "knOpties", "Opties", Program.ZendatixBreedte, "Er zijn nog geen opties gedefinieerd");
            Formulieren.AddButtonKolom(dgvSelect, "knDetails", "Details", 10, "Laat alle regels inclusief details van deze tabel zien");

            // Restores the scroll position saved on the last cell click. The value is used only if
            // it still points inside the reloaded rows, because the grid rejects an index outside
            // its rows.
            if (pubFirstDisplayScrollingRowIndex > -1 && pubFirstDisplayScrollingRowIndex < dgvSelect.Rows.Count)
                dgvSelect.FirstDisplayedScrollingRowIndex = (int)pubFirstDisplayScrollingRowIndex;

            await Formulieren.VulKleurtjesAlgemeen(dgvSelect);
            await base.VulDGVAsync();
        }
        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            string kolomNaam = dgvSelect.Columns[e.ColumnIndex].Name;

            int RegelNummer = -1;
            RegelNummer = e.RowIndex;
            // Saved before anything else so a later reload can return to the same place in the
            // list.
            pubFirstDisplayScrollingRowIndex = dgvSelect.FirstDisplayedScrollingRowIndex;

            if (RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(this.dgvSelect, RegelNummerGemarkeerd, false);
            }
            RegelNummerGemarkeerd = RegelNummer;
            Formulieren.DGVMarkeerRegel(this.dgvSelect, RegelNummerGemarkeerd, true);

            if (kolomNaam == "knDetails")
            {
                ZendatixMessageBoxNew.Show("Formulier voor weergeven details nog te maken");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "FrmZendatixCodeGeneratieLogSelect";
        }
 
    }
}
