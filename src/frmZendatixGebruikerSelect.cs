/*
 * Lists the users of the current Vestiging in the inherited grid and handles clicks on it.
 * VulDGVAsync queries the ccGebruikers table, optionally only active users, binds the result and
 * adds the columns. dgvSelect_CellClick moves the row marking to the clicked row and, for the
 * Bewerk button, passes the user name to BewerkGebruiker, which a derived form overrides.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixGebruikerSelect : FrmZendatixBasisSelect
    {
        public FrmZendatixGebruikerSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Met gebruik van DGV en afgeleiden en public-property pubFirstDisplayScrollingRowIndex, visuele positionering in het grid overnemen
        /// </summary>
        /// <returns></returns>
        protected override async Task VulDGVAsync()
        {
            string sqlGebruikers = "Select * from " + Program.ApplicatiePrefix + "ccGebruikers where Vestiging =  " + Program.Vestiging.ToString();
            // With rbActief checked, only active users are fetched.
            if (rbActief.Checked)
            {
                sqlGebruikers += " and Actief = true";
            }
            sqlGebruikers += " order by Gebruikersnaam";

            DataTable dtGebruikers = await ZendatixMySql.dtAlgemeenAsync(sqlGebruikers, "", "Terug", false);
            await clZendatixLogDatatable.LogDatatable("FrmZendatixGebruikerSelect.VulDGVAsync", "Gebruikers", sqlGebruikers, dtGebruikers, null);

            // In the designer the query has already run, but the grid is left untouched.
            if (DesignMode)
            {
                return;
            }

            // Columns are rebuilt on every fill; with AutoGenerateColumns off, only the columns
            // added below appear.
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.Columns.Clear();
            dgvSelect.pubSQLDGV = sqlGebruikers;
            dgvSelect.DataSource = dtGebruikers;

            Formulieren.AddTekstKolom(dgvSelect, "Gebruikersnaam", "Gebruiker", "Gebruikersnaam", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "GebruikerVolledigeNaam", "Naam", "GebruikerVolledigeNaam", 50, 0, "", "L", false, true, false, false, "");

            // The Actief column is added only when inactive users can be listed; otherwise every
            // row would be checked.
            if (!rbActief.Checked)
            {
                Formulieren.AddCheckBoxKolom(dgvSelect, "Actief", "Actief", "Actief", 10, "Is gebruiker actief? "
                       , false);
            }

            Formulieren.AddButtonKolom(dgvSelect, "knBewerk", "Bewerk", 10, "Bewerk deze gebruiker");
            Formulieren.AddButtonKolom(dgvSelect, "knOpties", "Opties", 10, "Opties zoals non-actief zetten van deze gebruiker");
        }

        /// <summary>
        /// Row index of the last clicked cell, -1 until a click.
        /// </summary>
        protected int RegelNummer = -1;

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 means a header cell was clicked, so nothing is marked.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }

            string ColumnName = dgvSelect.Columns[e.ColumnIndex].Name;
            RegelNummer = e.RowIndex;
            // Keeps the scroll position in the inherited property along with the clicked row.
            pubFirstDisplayScrollingRowIndex = dgvSelect.FirstDisplayedScrollingRowIndex;

            // alvorens het oude regelnummer te verwijderen en het nieuwe te markeren
            if (RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false);
            }

            RegelNummerGemarkeerd = RegelNummer;
            // Clicking row 3 after row 1 first unmarks row 1, then marks row 3.
            Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);

            if (ColumnName == "knBewerk")
            {
                BewerkGebruiker(dgvSelect.Rows[RegelNummer].Cells["GebruikersNaam"].Value.ToString());
            }
        }


        /// <summary>
        /// This version only shows a notice asking a derived form to override it.
        /// </summary>
        protected virtual async void BewerkGebruiker(string GebruikersNaam)
        {
            await Task.Delay(1);
            ZendatixMessageBoxNew.Show("Overschrijf functie BewerkGebruiker in afgeleide formulier", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "formulier");
            return;
        }

        private void FrmZendatixGebruikerSelect_Load(object sender, EventArgs e)
        {
            tbZendatixAantal.ZendatixVeld = false;
            lblZendatixAantal.ZendatixVeld = false;

            // The row counter and its label are made visible on this form.
            tbZendatixAantal.Visible = true;
            lblZendatixAantal.Visible = true;
            tbFormulierNaam.Text = "Gebruikers";

            Name = "FrmZendatixGebruikerSelect";
        }

    }
}
