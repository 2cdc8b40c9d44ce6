/*
 * Fills a grid with a system table's rows and saves the edits back. Load hides the active filter
 * and relabels the base form's refresh button to "Verwerk". VulDGVAsync reads the whole table by
 * VolgNummer and builds four text columns. Nieuw only appends an empty grid row. VerversAsync
 * writes the grid's DataTable back, matched on VolgNummer, and then reads the table again. The
 * caller must set the table name before the grid is filled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Onderhoud van de regels van een systeemtabel (VolgNummer, Omschrijving, sWaarde, nWaarde),
    /// op de manier van FrmZendatixViewSelect: Nieuw voegt een lege regel aan de grid toe, de knop
    /// Verwerk bewaart de grid in de tabel PubNaamSysteemTabelStandaard, sleutel VolgNummer.
    /// </summary>
    public class FrmSysteemTabelStandaard : FrmZendatixBasisSelect
    {
        /// <summary>
        /// De te onderhouden tabel, bijvoorbeeld BSccSysteemTabel, BS001SysteemTabel of
        /// BSccSysteemTabelStandaard.
        /// </summary>
        public string PubNaamSysteemTabelStandaard = "";
        public string pubNaamVestigingTabel = "";

        private IContainer components;

        public FrmSysteemTabelStandaard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after the caller has set PubNaamSysteemTabelStandaard, so the title box shows the
        /// table being edited.
        /// </summary>
        private void FrmSysteemTabelStandaard_Load(object sender, EventArgs e)
        {
            tbFormulierNaam.Text = PubNaamSysteemTabelStandaard;
            gbActief.Visible = false;
            knZendatixVervers.Text = "Verwerk";
            ttZendatix.SetToolTip(knZendatixVervers, "Bewaar de gewijzigde gegevens");
        }

        protected override void Nieuw()
        {
            NieuweRegelInGrid();
        }

        protected override async Task VerversAsync()
        {
            // Saves before reloading, because VulDGVAsync replaces the DataSource and would throw
            // away unsaved edits. The cast assumes the grid is still bound to the DataTable from
            // VulDGVAsync.
            await Formulieren.BewaarDataGridViewAsync(PubNaamSysteemTabelStandaard, "VolgNummer", (DataTable)dgvSelect.DataSource, new string[] { "VolgNummer", "Omschrijving", "sWaarde", "nWaarde" });
            await VulDGVAsync();
        }

        protected async override Task VulDGVAsync()
        {
            // Without a name no query can be built, so the grid stays as it is.
            if (PubNaamSysteemTabelStandaard == "")
            {
                ZendatixMessageBoxNew.Show("Geef de naam van de systeemtabel (PubNaamSysteemTabelStandaard) vanuit de aanroepende functie");
                return;
            }
            string sqlSysteemTabel = "Select * from " + PubNaamSysteemTabelStandaard + " order by VolgNummer";
            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlSysteemTabel, "", "Terug", false);
            // Clears the columns from an earlier load before rebinding, so VerversAsync's reload
            // does not add the four columns twice.
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dt;
            dgvSelect.pubSQLDGV = sqlSysteemTabel;
            Formulieren.AddTekstKolom(dgvSelect, "VolgNummer", "Nummer", "VolgNummer", 10, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "Omschrijving", "Omschrijving", "Omschrijving", 40, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "sWaarde", "Tekst", "sWaarde", 40, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "nWaarde", "Getal", "nWaarde", 10, 0, "", "L", false, true, false, false);
            // The base call comes last, once the data and columns are in place.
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
            this.ClientSize = new Size(1017, 489);
            this.Name = "FrmSysteemTabelStandaard";
            this.Text = "SysteemTabel";
            this.Load += new EventHandler(this.FrmSysteemTabelStandaard_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
