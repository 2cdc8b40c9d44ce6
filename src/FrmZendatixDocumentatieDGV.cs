using System.Windows.Forms;
 

namespace RenteNix
{
    /// <summary>
    /// Shows pubdtKolommenDGV, which the caller fills before the grid is loaded.
    /// </summary>
    public class FrmZendatixDocumentatieDGV : FrmZendatixBasisSelect
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Grid columns are bound to Kolom, Naam, Breedte, Data and Type, so the caller's table
        /// needs columns with those names for them to show values.
        /// </summary>
        public System.Data.DataTable pubdtKolommenDGV = new System.Data.DataTable();

        public FrmZendatixDocumentatieDGV()
        {
            InitializeComponent();

        }

        protected async override System.Threading.Tasks.Task VulDGVAsync()
        {
            await System.Threading.Tasks.Task.Delay(1);
            this.dgvSelect.Columns.Clear();
            this.dgvSelect.DataSource = this.pubdtKolommenDGV;
            this.dgvSelect.pubSQLDGV = " Dit formulier wordt aangoepen vanuit functie RenteNix.Formulieren.DocumentatieDGV";


            Formulieren.AddTekstKolom(this.dgvSelect, "Kolom", "Kolom", "Kolom", 5, 0);
            Formulieren.AddTekstKolom(this.dgvSelect, "Naam", "Naam", "Naam", 10, 0);
            Formulieren.AddTekstKolom(this.dgvSelect, "Breedte", "Breedte", "Breedte", 5, 0);
            Formulieren.AddTekstKolom(this.dgvSelect, "Data", "Data", "Data", 10, 0);
            Formulieren.AddTekstKolom(this.dgvSelect, "Type", "Type", "Type", 20, 0);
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
            this.Text = "FrmZendatixDocumentatieDGV";
        }
    }
}
