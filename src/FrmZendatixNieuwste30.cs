/*
 * Fills a grid whose query and columns both come from configuration tables keyed by
 * pubNieuwste30Nummer, which the caller must set before the data loads. VulDGVAsync reads the
 * column definitions, then the stored SQL, substitutes the branch placeholder, rewrites the limit
 * for paging, binds the result and adds the configured columns. UpperLimit is the paging state
 * that the +30 and -30 buttons change in steps of 30 before reloading. Clicking a cell opens a
 * zoom dialog with that cell's text.
 */
using System.Linq;
using System.Threading.Tasks;
using System;
using System.Data;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixNieuwste30 : FrmZendatixBasisSelect
    {
        #region Declaratie(s)

        /// <summary>
        /// -1 means not set; VulDGVAsync then returns with an empty grid.
        /// </summary>
        public int pubNieuwste30Nummer = -1;
        /// <summary>
        /// Read only in the Load handler, so it must be set before the form is shown.
        /// </summary>
        public string pubFormHeader = "FormHeader nog niet ingesteld";

        /// <summary>
        /// Kept as a field so knVelden can list the columns of the last loaded result.
        /// </summary>
        private DataTable dtNieuwste30Data = new DataTable();

        /// <summary>
        /// End of the row window; 30 is the first page, and only values above 30 change the query.
        /// </summary>
        private int UpperLimit = 30;
        #endregion Declaratie(s)

        public FrmZendatixNieuwste30()
        { 
            InitializeComponent();
            pubShowActiveBox = false;
            gbActief.Visible = false;
        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) { return; }
            FrmZendatixZoom fZoom = new FrmZendatixZoom();
            fZoom.pubZoomTekst = Convert.ToString(dgvSelect[e.ColumnIndex, e.RowIndex].Value);
            fZoom.ShowDialog();
            fZoom.Dispose();

        }

        protected override async Task VulDGVAsync()
        {
            // Columns are cleared on every load so repeated loads don't stack duplicate columns.
            dgvSelect.Columns.Clear();

            if (pubNieuwste30Nummer == -1)
                return;

            // Ophalen gegevens 
            DataTable dt = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + "ccNieuwste30Kolommen where Nieuwste30MenuoptieNummer = " + pubNieuwste30Nummer.ToString() + " order by Nieuwste30KolomVolgorde", Program.ConnectString, "Terug", false);
            // Only warns; loading continues and the data is bound without configured columns.
            if (dt.Rows.Count == 0)
                ZendatixMessageBoxNew.Show("Er zijn nog geen kolommen gedefinieerd voor dit overzicht, waarschuw Zendatix Consultancy", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");

            // Exactly one configuration row is expected; only Rows[0] is read.
            DataTable dtData = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccNieuwste30 where Nieuwste30Nummer = " + pubNieuwste30Nummer.ToString(), Program.ConnectString, "", true);

            string SQLSelect = dtData.Rows[0]["Nieuwste30SQL"].ToString().Replace("%VestigingString%", Program.VestigingString);
            // Paging depends on the stored SQL containing the literal "0,30". At UpperLimit 60
            // this becomes "30, 30": offset 30, row count 30, so rows 31 to 60.
            if (UpperLimit > 30)
                SQLSelect = SQLSelect.Replace("0,30", (UpperLimit - 30).ToString() + ", 30");
            this.dtNieuwste30Data = ZendatixMySql.dtAlgemeen(SQLSelect, Program.ConnectString, "", true);


            dgvSelect.pubSQLDGV = SQLSelect; // voor zoom
            dgvSelect.DataSource = this.dtNieuwste30Data;
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                string FieldNaam = dt.Rows[i]["Nieuwste30KolomVeldnaam"].ToString();
                string FieldHeader = dt.Rows[i]["Nieuwste30KolomVeldHeader"].ToString();

                // Defaults to 10 when the width is missing or not convertible; the warning shows
                // only when Program.ZendatixMedewerker is true.
                int Breedte = 10;
                try
                {
                    Breedte = Convert.ToInt32(dt.Rows[i]["Nieuwste30KolomVeldBreedte"]);
                }
                catch
                {
                    if (Convert.ToBoolean(Program.ZendatixMedewerker))
                        ZendatixMessageBoxNew.Show("Kolombreedte niet gedefinieerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    Breedte = 10;

                }
                // Passes -1 to AddTekstKolom for rows flagged as date fields and 0 otherwise.
                int FormatString = 0;
                if (Convert.ToBoolean(dt.Rows[i]["Nieuwste30KolomDatumVeld"]))
                    FormatString = -1;

                // Checkbox columns replace the text column; continue skips adding both.
                if (Convert.ToBoolean(dt.Rows[i]["Nieuwste30KolomCheckBox"]))
                {
                    Formulieren.AddCheckBoxKolom(dgvSelect, FieldNaam, FieldHeader, FieldNaam, Breedte, FieldHeader, false);
                    continue;
                }
                Formulieren.AddTekstKolom(dgvSelect, FieldNaam, FieldHeader, FieldNaam, Breedte, FormatString, "", "L", false, true, false, false, "");                

            }
        }

        private void FrmZendatixNieuwste30_Load(object sender, EventArgs e)
        {
            this.Text = pubFormHeader + " (FrmZendatixNieuwste30)";
            tbFormulierNaam.Text = "Laatste 30 " + pubFormHeader;
            
        }

        private void knVelden_Click(object sender, EventArgs e)
        {
            string velden = "Velden datasource: ";

            // Lists the column names of the last result, one per line; before the first load the
            // list is empty.
            for (int i = 0; i <= dtNieuwste30Data.Columns.Count - 1; i++)
            {
                velden += "\r\n" + dtNieuwste30Data.Columns[i].ColumnName;
            }
            ZendatixMessageBoxNew.Show(velden, false);

        }

        private void FrmZendatixNieuwste30_Shown(object sender, EventArgs e)
        {
            dgvSelect.Width = this.Width - 100;
            knZendatixNieuw.Visible = false;
        }

        /// <summary>
        /// No upper bound: each click moves the window on by 30 rows and reloads.
        /// </summary>
        private async void knPlus30_Click(object sender, EventArgs e)
        {
            UpperLimit += 30;
            await VulDGVAsync();
        }

        private async void knMinus30_Click(object sender, EventArgs e)
        {
            // 30 is the floor; at 30 only a message is shown and nothing reloads.
            if (UpperLimit > 30)
            {
                UpperLimit -= 30;
                await VulDGVAsync();
            }
            else
                ZendatixMessageBoxNew.Show("Dit is de weergave van de laatste 30 regels", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            
        }
    }

}
