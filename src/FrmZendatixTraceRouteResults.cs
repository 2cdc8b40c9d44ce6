/*
 * Lists stored route-check rows, newest first, in the inherited select grid, and opens a zoom
 * dialog for a clicked result cell. VulDGVAsync builds the query from the application prefix and
 * site string, binds the returned table and adds the display columns. The cell click handler saves
 * the scroll position and moves the row highlight, so a later refill can scroll back to where the
 * user was. The constructor hides the active filter box and the new button.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public partial class FrmZendatixTraceRouteResults : FrmZendatixBasisSelect
    {


        public FrmZendatixTraceRouteResults()
        {
            InitializeComponent();
            pubGebruikDGVAsync = true;
            tbFormulierNaam.Text = "TraceRouteResults";
            gbActief.Visible = false;
            knZendatixNieuw.Visible = false;
        }

        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row or the row-header column report -1, so they are ignored
            // before Columns or Rows is indexed.
            if (e.RowIndex == -1) return;
            if (e.ColumnIndex == -1) return;

            String colHeaderName = dgvSelect.Columns[e.ColumnIndex].Name;
            int IDRegel = -1;
            IDRegel = e.RowIndex;
            // Saved so that VulDGVAsync can restore the scroll position after a refill.
            pubFirstDisplayScrollingRowIndex = dgvSelect.FirstDisplayedScrollingRowIndex;
            // Only one row stays highlighted at a time. The previous row, if any (-1 means none),
            // is unmarked before the clicked row is marked.
            if (RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false);

            }
            RegelNummerGemarkeerd = IDRegel;
            Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);
            // Only the result column opens the zoom dialog. Clicks in other columns just move the
            // highlight.
            if (colHeaderName == "TraceRouteResult")
            {
                FrmZendatixZoom frmZendatixZoom = new FrmZendatixZoom();
                frmZendatixZoom.pubZoomTekst = dgvSelect.Rows[IDRegel].Cells["TraceRouteResult"].Value.ToString();
                frmZendatixZoom.ShowDialog();
            }

        }

        protected override async Task VulDGVAsync()
        {
            dgvSelect.Columns.Clear();
            // The table name is the application prefix, then the site string, then
            // TraceRouteResults. Sorting on TraceRouteID descending puts the newest check first.
            string sqlTabel = "Select * from " + Program.ApplicatiePrefix + Program.VestigingString + "TraceRouteResults as TraceRouteResults";
            sqlTabel += " order by TraceRouteID desc";
            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlTabel, "", "Terug", false);

            dgvSelect.pubSQLDGV = sqlTabel;
            dgvSelect.Columns.Clear();
            dgvSelect.DataSource = dt;
            // Define text box column for data binding
            Formulieren.AddTekstKolom(dgvSelect, "TraceRouteComputer", "Computer", "TraceRouteComputer", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "TraceRouteUser", "User", "TraceRouteUser", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "TraceRouteDate", "Date", "TraceRouteDate", 10, -3, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "TraceRouteIP", "IP", "TraceRouteIP", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "TraceRouteNote", "Note", "TraceRouteNote", 30, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "TraceRouteTotal", "Total", "TraceRouteTotal", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvSelect, "TraceRouteResult", "Result", "TraceRouteResult", 30, 0, "", "L", false, true, false, false, "");
            // The options button column and the ID column both use the shared
            // Program.ZendatixBreedte width.
            Formulieren.AddButtonKolom(dgvSelect, "knOpties", "Opties", Program.ZendatixBreedte, "Er zijn nog geen opties gedefinieerd");
            Formulieren.AddTekstKolom(dgvSelect, "TraceRouteID", "ID", "TraceRouteID", Program.ZendatixBreedte, 0, "", "L", false, true, false, false, "");

            // The saved scroll index is applied only if it still falls within the new row count,
            // because a refill can return fewer rows.
            if (pubFirstDisplayScrollingRowIndex > -1 && pubFirstDisplayScrollingRowIndex < dgvSelect.Rows.Count)
            {
                dgvSelect.FirstDisplayedScrollingRowIndex = pubFirstDisplayScrollingRowIndex;
            }
            await base.VulDGVAsync();
            pubVulDGVonActivated = false;
            pubVerversDGVonActivated = false;
            pubRefreshDGVDataTable = false;
        }

        private void FrmZendatixTraceRouteResults_Load(object sender, EventArgs e)
        {
            // The form opens maximized every time it loads.
            WindowState = FormWindowState.Maximized;
        }
    }
}
