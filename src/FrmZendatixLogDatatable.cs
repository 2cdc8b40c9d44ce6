/*
 * Reads every row of the ZendatixLogDatatable table of the current vestiging, highest number
 * first, into the inherited select grid, and rebuilds the grid's columns on each fill. The
 * constructor hides the New button and the active filter, as this list adds no rows and its query
 * filters on no active flag. The row count goes into tbZendatixAantal. Dispose releases this
 * class's own components container before the base form disposes.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Lijst van de datatables die clZendatixLogDatatable.LogDatatable gelogd heeft (nieuwste
    /// eerst). Een klik op de kolom Inhoud (of SQL) toont de gelogde tabel (Markdown) in de zoom.
    /// </summary>
    public class FrmZendatixLogDatatable : FrmZendatixBasisSelect
    {
        private IContainer components;

        public FrmZendatixLogDatatable()
        {
            InitializeComponent();
            this.knZendatixNieuw.Visible = false;
            this.gbActief.Visible = false;
        }

        protected async override Task VulDGVAsync()
        {
            string sqlTabel = "Select * from " + Program.ApplicatiePrefix + Program.VestigingString + "ZendatixLogDatatable order by LogDatatableNummer DESC";
            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlTabel, "", "Terug");
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dt;
            dgvSelect.pubSQLDGV = sqlTabel;
            // This counts the loaded table, not the rows the grid may show after any later
            // filtering.
            this.tbZendatixAantal.Text = dt.Rows.Count.ToString();
            Formulieren.AddTekstKolom(dgvSelect, "LogDatatableDatum", "Datum", "LogDatatableDatum", 10, -1, "", "L");
            // Tijd reads the same LogDatatableDatum field as Datum; the two columns differ only in
            // the argument -2 instead of -1.
            Formulieren.AddTekstKolom(dgvSelect, "LogDatatableTijd", "Tijd", "LogDatatableDatum", 5, -2, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "LogDatatableGebruiker", "Gebruiker", "LogDatatableGebruiker", 10, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "LogDatatableComputer", "Computer", "LogDatatableComputer", 10, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "LogDatatableBron", "Bron", "LogDatatableBron", 15, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "LogDatatableOmschrijving", "Omschrijving", "LogDatatableOmschrijving", 20, 0, "", "L");
            Formulieren.AddTekstKolom(dgvSelect, "LogDatatableSQL", "SQL", "LogDatatableSQL", 20, 0, "", "L", false, true, false, true);
            Formulieren.AddTekstKolom(dgvSelect, "LogDatatableInhoud", "Inhoud", "LogDatatableInhoud", 30, 0, "Klik om de gelogde tabel te tonen", "L", false, true, false, true);
            await base.VulDGVAsync();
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1200, 600);
            this.Name = "FrmZendatixLogDatatable";
            this.Text = "Log datatable";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
