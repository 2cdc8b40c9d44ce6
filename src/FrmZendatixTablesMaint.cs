/*
 * Specificeer te onderhouden tabellen: toont de in P+ccTabelVelden gedefinieerde tabellen; de
 * gebruiker markeert welke onderhouden moeten worden en de knop Onderhoud (knZendatixVervers)
 * maakt of wijzigt alleen de gemarkeerde tabellen via clZendatixTablesMaint.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public class FrmZendatixTablesMaint : FrmZendatixBasisSelect
    {
        public FrmZendatixTablesMaint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the grid from an in-memory table rather than from a query, with one row per table
        /// name from GedefinieerdeTabellen, all unmarked at the start. Columns are cleared and
        /// auto-generation is off, so only the two columns added here appear, also on a refill. No
        /// new-row line is offered because the list is fixed. The base fill runs last, after the
        /// data source and columns are in place.
        /// </summary>
        protected override async Task VulDGVAsync()
        {
            DataTable dtTabellen = new DataTable();
            dtTabellen.Columns.Add("Onderhouden", typeof(bool));
            dtTabellen.Columns.Add("TabelNaam", typeof(string));
            foreach (string TabelNaam in await clZendatixTablesMaint.GedefinieerdeTabellen())
            {
                dtTabellen.Rows.Add(false, TabelNaam);
            }
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.AllowUserToAddRows = false;
            dgvSelect.Columns.Clear();
            dgvSelect.pubSQLDGV = clZendatixTablesMaint.SqlGedefinieerdeTabellen();
            dgvSelect.DataSource = dtTabellen;
            Formulieren.AddCheckBoxKolom(dgvSelect, "Onderhouden", "Onderhoud", "Onderhouden", 10, "Markeer de tabellen die onderhouden moeten worden", true);
            Formulieren.AddTekstKolom(dgvSelect, "TabelNaam", "Tabel", "TabelNaam", 50);
            await base.VulDGVAsync();
        }

        /// <summary>
        /// Onderhoud de gemarkeerde tabellen, aanmaken en wijzigingen doorvoeren
        /// </summary>
        protected override async Task VerversAsync()
        {
            // EndEdit commits a checkbox the user has just clicked; otherwise that last change
            // would not yet be in the DataTable.
            dgvSelect.EndEdit();
            DataTable dtTabellen = (DataTable)dgvSelect.DataSource;
            // The pattern test counts only a real true value, so a DBNull cell counts as unmarked.
            var Gemarkeerd = dtTabellen.Rows.Cast<DataRow>().Where(r => r["Onderhouden"] is bool b && b).Select(r => r["TabelNaam"].ToString()).ToList();
            if (Gemarkeerd.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Er zijn geen tabellen gemarkeerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, Name, "VerversAsync");
                return;
            }
            await clZendatixTablesMaint.OnderhoudTabellen(Gemarkeerd);
        }

        /// <summary>
        /// The form only maintains tables, so the active filter and the New button are hidden and
        /// the refresh button is reused as Onderhoud.
        /// </summary>
        private void FrmZendatixTablesMaint_Load(object sender, EventArgs e)
        {
            tbFormulierNaam.Text = "Zendatix tabellen";
            gbActief.Visible = false;
            knZendatixNieuw.Visible = false;
            knZendatixVervers.Text = "Onderhoud";
            ttZendatix.SetToolTip(knZendatixVervers, "Onderhoud de gemarkeerde tabellen");
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmZendatixTablesMaint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 663);
            this.Name = "FrmZendatixTablesMaint";
            this.Text = "Zendatix tabellen";
            this.Load += new EventHandler(this.FrmZendatixTablesMaint_Load);
            this.ResumeLayout(false);
        }
    }
}
