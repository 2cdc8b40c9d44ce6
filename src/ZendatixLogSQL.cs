/*
 * Filters and lists logged SQL statements from a log table in a grid, and lets the user read or
 * re-run a chosen statement. VulDGVAsync builds a query from the filter text boxes, loads the
 * rows, shows the row count and rebuilds the grid columns. The refresh buttons and the table
 * toggle all end in VulDGVAsync. The toggle button's yellow back color is the only state that
 * records which table is read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace RenteNix
{
    public partial class ZendatixLogSQL : FrmZendatixBasisSelect
    {


        public ZendatixLogSQL()
        {
            InitializeComponent();
            // The grid is moved down 50 pixels and shortened by 100 to make room for the filter
            // boxes placed above it.
            this.WindowState = FormWindowState.Maximized;
            dgvSelect.Top += 50;
            dgvSelect.Height -= 100;
            // "Zoekfunctie" acts as the empty state of the search box, and VulDGVAsync ignores it.
            tbFormulierNaam.Text = "Zoekfunctie";
            // The branch box is prefilled so the first load shows only this branch. Clearing it
            // removes that filter.
            tbVestiging.Text = Program.Vestiging.ToString();
            gbActief.Visible = false;

        }

        /// <summary>
        /// Doubles backslashes and single quotes so a filter value stays inside its quoted literal.
        /// For example, O'Brien becomes O''Brien.
        /// </summary>
        private static string SqlTekst(string waarde)
        {
            return waarde.Replace("\\", "\\\\").Replace("'", "''");
        }

        protected async override Task VulDGVAsync()
        {

            this.Refresh();

            // With a template application and prefix "X", the table is XccLogSQL. A yellow toggle
            // button switches back to LogSQL. Without a template, it is always LogSQL.
            string logname = "LogSQL";
            if (Program.pubApplicatieVanTemplate)
            {
                logname = Program.ApplicatiePrefix + "ccLogSQL";
                if (knOudLogSQL.BackColor == Color.Yellow)
                    logname = "LogSQL";
            }

            
            // Empty dates default to the last 24 hours. The filled-in values stay in the boxes for
            // later refreshes.
            if (tbDatumVanaf.Text == "")
                tbDatumVanaf.Text = ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now.AddDays(-1), false);

            if (tbDatumTM.Text == "")
                tbDatumTM.Text = ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, false);

            // The start bound is exclusive and the end bound inclusive.
            string pubSQLDGV = "Select * from " + logname +
                        " where uitvoerdatum > '" + SqlTekst(tbDatumVanaf.Text) + "'  " +
                        "and uitvoerdatum <= '" + SqlTekst(tbDatumTM.Text) + "'  ";
            if (tbGebruiker.Text != "")
                pubSQLDGV += " and Gebruiker = '" + SqlTekst(tbGebruiker.Text) + "'";
            if (tbComputer.Text != "")
                pubSQLDGV += " and Computer = '" + SqlTekst(tbComputer.Text) + "'";
            if (tbVestiging.Text != "")
                pubSQLDGV += " and Vestiging = '" + SqlTekst(tbVestiging.Text) + "'";
            if (tbFormulierNaam.Text != "Zoekfunctie" && tbFormulierNaam.Text != "")  // kan analyse of log formulier zijn
                pubSQLDGV += " and sqlExecuted like '%" + SqlTekst(tbFormulierNaam.Text) + "%'";
            // Newest statements come first.
            pubSQLDGV += " order by Uitvoerdatum desc ";

            dgvSelect.pubSQLDGV = pubSQLDGV;

            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(pubSQLDGV,  Program.ConnectString, "Terug", false);

            // Columns from the previous load are cleared, so the columns added below are not
            // doubled on each refresh.
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dt;

            // Shows "nvt" when the query returns no table at all, while an empty table shows 0.
            tbAantal.Text = "nvt";
            if (dt != null)
            {
                tbAantal.Text = dt.Rows.Count.ToString();
            }

            Formulieren.AddTekstKolom(dgvSelect, "VolgNummer", "Volgnummer", "Volgnummer", 10, 0, "", "L", false, true, false, false, "");
            // datum en tijd samen in uitvoerdatum !!
            Formulieren.AddTekstKolom(dgvSelect, "UitvoerDatum", "Datum", "Uitvoerdatum", 10, -1, "Kolomnaam = UitvoerDatum, datasource = Uitvoerdatum", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "UitvoerTijd", "Tijd", "Uitvoerdatum", 10, -2, "Kolomnaam = UitvoerTijd, datasource = Uitvoerdatum", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "Gebruiker", "Gebruiker", "Gebruiker", 7, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "Computer", "Computer", "Computer", 7, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "VersieNummer", "Versie", "VersieNummer", 7, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "Omgeving", "Omgeving", "Omgeving", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "sqlExecuted", "sql", "sqlExecuted", 60, 0, "", "L", false, true, false, false, "");
            Formulieren.AddButtonKolom(dgvSelect, "knSQL", "SQL", 5, "Voer SQL nog een keer uit");
            Formulieren.AddTekstKolom(dgvSelect, "Vestiging", "Vest", "Vestiging", 5, 0, "", "L", false, true, false, false, "");


        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on a header have index -1 and are ignored before the grid is indexed.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;


            string kolomnaam = dgvSelect.Columns[e.ColumnIndex].Name;

            if (kolomnaam == "sqlExecuted")
            {
                FrmZendatixZoom zoom = new FrmZendatixZoom();
                zoom.pubZoomTekst = dgvSelect.Rows[e.RowIndex].Cells["sqlExecuted"].Value.ToString();
                zoom.ShowDialog();
            }

            if (kolomnaam == "knSQL")
            {
                FrmZendatixRunSQL runSQL = new FrmZendatixRunSQL();
                // Backticks in the stored statement are turned into single quotes before it is
                // handed to the run dialog.
                runSQL.pubSQLToRun = dgvSelect.Rows[e.RowIndex].Cells["sqlExecuted"].Value.ToString().Replace("`", "'");
                runSQL.ShowDialog();
            }



        }

        private async void knVervers_Click(object sender, EventArgs e)
        {
            // Moves the end date to now, so statements logged since the last load appear, then
            // reloads.
            tbDatumTM.Text = ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, false);
            await VulDGVAsync();
        }

        private void ZendatixLogSQL_Shown(object sender, EventArgs e)
        {
        }

        private async void knVervers2_Click(object sender, EventArgs e)
        {
            // Reloads with both dates unchanged.
            await VulDGVAsync();
        }

        private async void knOudLogSQL_Click(object sender, EventArgs e)
        {
            // The back color works as the toggle's state, which VulDGVAsync reads when choosing
            // the table. It only has an effect when a template application is in use.
            if (knOudLogSQL.BackColor == Color.Yellow)
            {
                knOudLogSQL.BackColor = Color.White;
            }
            else
            {
                knOudLogSQL.BackColor = Color.Yellow;
            }
            await VulDGVAsync();
        }
    }
}
