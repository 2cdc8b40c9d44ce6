/*
 * Onderhoud van de vestigingen (P+ccVestigingen), geopend door Onderhoud > Vestigingen, dat dit
 * formulier op naam zoekt in de namespace van Program.Applicatie. De vestigingen worden in het grid
 * zelf onderhouden: Nieuw opent een lege regel, de knop Bewaar (knZendatixVervers) bewaart het grid
 * met Formulieren.BewaarDataGridViewAsync. Een nieuwe regel zonder nummer krijgt het volgende nummer.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    /// <summary>
    /// Edits the branches directly in the grid. New branches get numbers when they are saved, not
    /// when they are entered.
    /// </summary>
    public class FrmTemplateVestigingSelect : FrmZendatixBasisSelect
    {
        public FrmTemplateVestigingSelect()
        {
            InitializeComponent();
        }

        protected override async Task VulDGVAsync()
        {
            string sqlVestigingen = "Select * from " + Program.ApplicatiePrefix + "ccVestigingen order by VestigingNummer";

            DataTable dtVestigingen = await ZendatixMySql.dtAlgemeenAsync(sqlVestigingen, "", "Terug", false);
            // Nieuwe regels in het grid beginnen zonder nummer (dat geeft VerversAsync) en actief
            dtVestigingen.Columns["VestigingActief"].DefaultValue = true;

            // Only the three columns added below are shown. Because the grid cannot add rows
            // itself, new rows come only from Nieuw.
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.AllowUserToAddRows = false;
            // Clearing before rebinding stops a reload after saving from doubling the columns.
            dgvSelect.Columns.Clear();
            dgvSelect.pubSQLDGV = sqlVestigingen;
            dgvSelect.DataSource = dtVestigingen;

            Formulieren.AddTekstKolom(dgvSelect, "VestigingNummer", "Vestiging", "VestigingNummer", 10);
            Formulieren.AddTekstKolom(dgvSelect, "VestigingNaam", "Naam", "VestigingNaam", 50);
            Formulieren.AddCheckBoxKolom(dgvSelect, "VestigingActief", "Actief", "VestigingActief", 10, "Is vestiging actief?", true);
            await base.VulDGVAsync();
        }

        protected override void Nieuw()
        {
            NieuweRegelInGrid();
        }

        /// <summary>
        /// Gives every new row without a number the next free number, then saves and reloads.
        /// </summary>
        protected override async Task VerversAsync()
        {
            DataTable dtVestigingen = (DataTable)dgvSelect.DataSource;
            // Select with a filter uses only current rows, so deleted rows do not raise the
            // maximum.
            DataRow[] Bestaand = dtVestigingen.Select("VestigingNummer is not null");
            // Starts at 1 for an empty table; otherwise it continues after the highest number. For
            // example, with 1, 2 and 5 present, two new rows get 6 and 7.
            int VolgendNummer = Bestaand.Length == 0 ? 1 : Bestaand.Max(r => Convert.ToInt32(r["VestigingNummer"])) + 1;
            foreach (DataRow Vestiging in dtVestigingen.Rows)
            {
                // Deleted rows are skipped because reading a field of a deleted DataRow throws.
                if (Vestiging.RowState != DataRowState.Deleted && Vestiging["VestigingNummer"] == DBNull.Value)
                {
                    Vestiging["VestigingNummer"] = VolgendNummer++;
                }
            }
            // Saves with VestigingNummer as the key. The reload then shows the numbers that were
            // given.
            await Formulieren.BewaarDataGridViewAsync(Program.ApplicatiePrefix + "ccVestigingen", "VestigingNummer", dtVestigingen,
                new string[] { "VestigingNummer", "VestigingNaam", "VestigingActief" });
            await VulDGVAsync();
        }

        /// <summary>
        /// Only relabels the base form: it hides the active filter and turns the refresh button
        /// into Bewaar.
        /// </summary>
        private void FrmTemplateVestigingSelect_Load(object sender, EventArgs e)
        {
            tbFormulierNaam.Text = "Vestigingen";
            gbActief.Visible = false;
            knZendatixVervers.Text = "Bewaar";
            ttZendatix.SetToolTip(knZendatixVervers, "Bewaar de gewijzigde en nieuwe vestigingen");
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmTemplateVestigingSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmTemplateVestigingSelect";
            this.Text = "Vestigingen";
            this.Load += new EventHandler(this.FrmTemplateVestigingSelect_Load);
            this.ResumeLayout(false);
        }
    }
}
