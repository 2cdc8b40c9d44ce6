/*
 * Lists the feature requests of one branch, newest first, from the table named by
 * frmApplicatieVoorvoegsel followed by ccFunctionaliteitsWensen. The caller must set
 * frmConnectString, frmVestiging and frmApplicatieVoorvoegsel. If one is empty or zero,
 * VulDGVAsync shows a message, hides the Nieuw button and loads nothing. The Actueel check box
 * limits the list to active requests, and the Mijn radio button limits it to frmGebruiker's
 * requests. Each change to either control reloads the grid.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixWensenSelect : FrmZendatixBasisSelect
    {
        public string frmConnectString;
        public int frmVestiging;
        public string frmApplicatieVoorvoegsel;
        public string frmWensApplicatie { get; set; }
        public string frmGebruiker { get; set; }

        /// <summary>
        /// Declared with new, so these hide the base members of the same name; code holding this
        /// form as FrmZendatixBasisSelect reads the base members instead.
        /// </summary>
        public new System.Drawing.Icon frmApplicatieIcon { get; set; }
        public new Form frmMDIParent { get; set; }

        /// <summary>
        /// Index of the last clicked row; it stays -1 until a click and also becomes -1 after a
        /// header click.
        /// </summary>
        private Int32 RegelNummer = -1;

        public FrmZendatixWensenSelect()
        {
            InitializeComponent();
        }

        protected async override Task VulDGVAsync()
        {
            if (frmConnectString == "")
            {
                ZendatixMessageBoxNew.Show("Connection string niet gezet, waarschuw Zendatix Consultancy");
                knZendatixNieuw.Visible = false;
                return;
            }

            // Zero, the default of an int, is treated as an unset branch.
            if (frmVestiging == 0)
            {
                ZendatixMessageBoxNew.Show("Vestiging is niet gezet, waarschuw Zendatix Consultancy");
                knZendatixNieuw.Visible = false;
                return;
            }

            if (frmApplicatieVoorvoegsel == "")
            {
                ZendatixMessageBoxNew.Show("ApplicatieVoorvoegsel is niet gezet, waarschuw Zendatix Consultancy");
                knZendatixNieuw.Visible = false;
                return;
            }

            // Example: prefix "ab", branch 3, Actueel on and Mijn off give "Select * from
            // abccFunctionaliteitsWensen where WensVestiging = 3 and WensActief = true order by
            // WensDatum desc;".
            string sqlSelect = "Select * from " + frmApplicatieVoorvoegsel + "ccFunctionaliteitsWensen";

            sqlSelect += " where WensVestiging = " + frmVestiging.ToString();

            if (cbLopendeWensen.Checked)
            {
                sqlSelect += " and WensActief = true";
            }

            if (rbMijn.Checked)
            {
                // With Mijn selected but an empty user, the message is shown and the query goes on
                // without the user filter, so everyone's requests are listed.
                if (frmGebruiker == "")
                {
                    ZendatixMessageBoxNew.Show("Gebruiker is niet gezet, waarschuw Zendatix Consultancy");
                }
                else
                {
                    // Backslashes and single quotes are doubled to keep the name inside the MySQL
                    // string literal, so a\b'c becomes a\\b''c. A null frmGebruiker also reaches
                    // this branch and becomes an empty name, which matches only rows with an empty
                    // WensGebruiker.
                    string gebruiker = (frmGebruiker ?? "").Replace("\\", "\\\\").Replace("'", "''");
                    sqlSelect += " and WensGebruiker = '" + gebruiker + "'";
                }
            }

            sqlSelect += " order by WensDatum desc;";

            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlSelect, frmConnectString, "Terug", false);
            dgvSelect.DataSource = dt;

            dgvSelect.Columns.Clear();

            Formulieren.AddTekstKolom(dgvSelect, "WensNummer", "Wens", "WensNummer", 0, 0, "", "L", false, true, false, false);
            Formulieren.AddTekstKolom(dgvSelect, "WensDatum", "Datum", "WensDatum", 10, -1, "Datum waarop functionaliteitswens kenbaar gemaakt is", "L", false, true, false, false);
            // The user column is left out whenever Mijn is selected, the case in which the query
            // normally filters to a single user.
            if (!rbMijn.Checked)
            {
                Formulieren.AddTekstKolom(dgvSelect, "WensGebruiker", "Gebruiker", "WensGebruiker", 10, 0, "Gebruiker die deze functionaliteitswens heeft gemeld", "L", false, true, false, false);
            }

            Formulieren.AddTekstKolom(dgvSelect, "WensNaam", "Naam", "WensNaam", 30, 0, "", "L", false, true, false, false);

            Formulieren.AddButtonKolom(dgvSelect, "knToon", "Toon", 5, "Toon en bewerk deze functionaliteitswens");
        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Stored before the header check, so clicks on a header set it to -1.
            RegelNummer = e.RowIndex;

            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                return;
            }

            // Identifies the button column by the name knToon given to it in VulDGVAsync; clicking
            // it shows only a message.
            if (dgvSelect.Columns[e.ColumnIndex].Name == "knToon")
            {
                ZendatixMessageBoxNew.Show("Onderhoudformulier nog programmeren");
            }
        }

        protected override void Nieuw()
        {
            ZendatixMessageBoxNew.Show("Onderhoudformulier nog programmeren");
        }

        private async void cbLopendeWensen_CheckedChanged(object sender, EventArgs e)
        {
            await VulDGVAsync();
        }

        /// <summary>
        /// CheckedChanged fires both when Mijn is checked and when it is unchecked by choosing
        /// Allen in the same panel, so this one handler reloads for both choices.
        /// </summary>
        private async void rbMijn_CheckedChanged(object sender, EventArgs e)
        {
            await VulDGVAsync();
        }
    }
}
