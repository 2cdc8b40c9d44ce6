/*
 * Tests Zendatix table maintenance, form-field maintenance and form analysis, reached through the
 * main window's Applicatie menu or through the methods those menu items call, against the live
 * database. Each test gets a fresh container window with Program.ZendatixMedewerker forced on.
 * BSccTmTest* definitions and the tables BSccTmTestA/B are wiped at the start. Dispose closes
 * every other top-level form and the container and restores the flag. Definitions get consecutive
 * numbers from VolgendNummer, and WachtOp and Wacht from TestBasis are used to wait for
 * asynchronous work to end.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static RenteNix.Tests.TestBasis;

namespace RenteNix.Tests
{
    /// <summary>
    /// Zendatix tables and form fields, from the Applicatie menu of the main
    /// window: Onderhoud Zendatix > Onderhoud Zendatix tabellen, Formuliervelden, Analyseer formulier.
    /// Test definitions use tables named BSccTmTest*.
    /// </summary>
    public class TabellenTests : IDisposable
    {
        /// <summary>
        /// Keeps the flag's earlier value so Dispose can put it back and it does not carry over to
        /// other tests.
        /// </summary>
        private readonly bool zendatixMedewerker;
        private readonly FrmBSContainer container;

        public TabellenTests()
        {
            TestBasis.Init();
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            zendatixMedewerker = Program.ZendatixMedewerker;
            Program.ZendatixMedewerker = true;
            container = new FrmBSContainer();
            container.Show();
            // Cleanup runs when a test starts, so each test begins without the earlier test's
            // definitions or tables, whatever that test left behind.
            TestBasis.Exec("Delete from BSccTabelVelden where TabelNaam like 'BSccTmTest%'");
            foreach (string tabel in new[] { "BSccTmTestA", "BSccTmTestB" }) TestBasis.Exec("Drop table if exists " + tabel);
        }

        public void Dispose()
        {
            // ToList copies the list because closing forms changes OpenForms. TopLevel leaves out
            // forms hosted on the container's tabs, which close with the container.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != container && f.TopLevel).ToList()) f.Close();
            container.Close();
            Program.ZendatixMedewerker = zendatixMedewerker;
        }

        /// <summary>
        /// Walks the menu from Applicatie by exact item texts and clicks the last one; First throws
        /// when a step is missing.
        /// </summary>
        private void Klik(params string[] pad)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)container.MainMenuStrip.Items["tsmApplicatie"];
            foreach (string tekst in pad) item = item.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == tekst);
            item.PerformClick();
        }

        /// <summary>
        /// Inserts a definition of a shared table, with ClientTabel 0. The primary flag also sets
        /// Auto_Increment and makes the field NOT NULL, while a non-primary field is nullable. The
        /// caller picks the number.
        /// </summary>
        private static void Definitie(int nummer, string tabel, string veld, string type, int lengte, bool primary)
        {
            TestBasis.Exec("Insert into BSccTabelVelden (TabelVeldNummer, TabelNaam, TabelVeldNaam, ClientTabel, TabelVeldType, TabelVeldLengte, TabelVeldPrimary, Auto_Increment, TabelVeldNullable) values (@n, @t, @v, 0, @type, @l, @p, @p, @nullable)",
                ("@n", nummer), ("@t", tabel), ("@v", veld), ("@type", type), ("@l", lengte), ("@p", primary), ("@nullable", !primary));
        }

        private static bool Kolom(string tabel, string veld)
        {
            // True when the database table has exactly one column with that name.
            return TestBasis.Query("Select 1 from information_schema.columns where table_schema = database() and table_name = @t and column_name = @v", ("@t", tabel), ("@v", veld)).Rows.Count == 1;
        }

        /// <summary>
        /// Gives 1 for an empty table. Tests read it once and use n, n + 1 and n + 2, so those
        /// numbers are not used again within a test.
        /// </summary>
        private static int VolgendNummer() => Convert.ToInt32(TestBasis.Scalar("Select IfNull(Max(TabelVeldNummer), 0) + 1 from BSccTabelVelden"));

        /// <summary>
        /// Searches nested controls too; indexing [0] throws when no control has that name.
        /// </summary>
        private static T Veld<T>(Control form, string naam) where T : Control => (T)form.Controls.Find(naam, true)[0];

        [Fact]
        public void AlleTabellen_MaaktNieuweTabelEnNieuweKolom_EnLogtDeRun()
        {
            int n = VolgendNummer();
            Definitie(n, "BSccTmTestA", "TmID", "int", 11, true);
            Definitie(n + 1, "BSccTmTestA", "TmNaam", "varchar", 50, false);
            Definitie(n + 2, "BSccTmTestB", "TmID", "int", 11, true);
            // TestA exists with only TmID, so maintenance must add TmNaam, while TestB does not
            // exist and must be created.
            TestBasis.Exec("Create table BSccTmTestA (TmID int not null auto_increment primary key)");
            // Maintenance runs are counted before, so exactly one new log row can be checked.
            long runs = Convert.ToInt64(TestBasis.Scalar("Select count(*) from BSccLogZendatixTableMaintenance"));

            // What the menu item Alle tabellen en velden in één keer runs
            System.Threading.Tasks.Task onderhoud = clZendatixTablesMaint.pubMaintenanceAllTables();
            // The wait result is not checked here; a timed-out run fails the column checks below
            // instead.
            WachtOp(() => onderhoud.IsCompleted);

            Assert.True(Kolom("BSccTmTestA", "TmNaam"));
            Assert.True(Kolom("BSccTmTestB", "TmID"));
            Assert.Equal(runs + 1, Convert.ToInt64(TestBasis.Scalar("Select count(*) from BSccLogZendatixTableMaintenance")));
        }

        [Fact]
        public void Specificeer_OnderhoudtAlleenDeGemarkeerdeTabel()
        {
            int n = VolgendNummer();
            Definitie(n, "BSccTmTestA", "TmID", "int", 11, true);
            Definitie(n + 1, "BSccTmTestB", "TmID", "int", 11, true);

            Klik("Onderhoud Zendatix", "Onderhoud Zendatix tabellen", "Specificeer te onderhouden tabellen");
            TabControl tabControl1 = Veld<TabControl>(container, "tabControl1");
            FrmZendatixTablesMaint form = null;
            // The form opens inside the selected tab of the container's tab control, not as a
            // window of its own.
            WachtOp(() => (form = tabControl1.SelectedTab?.Controls.OfType<FrmZendatixTablesMaint>().FirstOrDefault()) != null);
            DataTable tabellen = null;
            WachtOp(() => (tabellen = Veld<ZendatixDataGridView>(form, "dgvSelect").DataSource as DataTable)?.Select("TabelNaam = 'BSccTmTestB'").Length == 1);
            // Only TestB is marked, which is what the check on TestA below depends on.
            tabellen.Select("TabelNaam = 'BSccTmTestB'")[0]["Onderhouden"] = true;

            // What its button Onderhoud (knZendatixVervers) runs
            var onderhoud = (System.Threading.Tasks.Task)typeof(FrmZendatixTablesMaint).GetMethod("VerversAsync", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, null);
            WachtOp(() => onderhoud.IsCompleted);
            Assert.True(Kolom("BSccTmTestB", "TmID"));
            // TestA has a definition but was not marked, so it must stay uncreated.
            Assert.False(Kolom("BSccTmTestA", "TmID"));
        }

        [Fact]
        public void StandaardFormulierVelden_VoorDeZendatixFormulieren()
        {
            // The rows that db/ seeds for this form are the standard ones: removed, they come back the same.
            string sql = "Select FormVeldFormVeld, FormVeldTabel, FormVeldTabelVeld, FormKeyVeld, FormKeyVeldInt, FormCheckBox from BSccFormulierVelden where FormVeldFormulier = 'FrmZendatixBevoegdhedenMaint' order by FormVeldTabelVeld";
            // Each row is flattened to one "|"-joined string and sorted, so the comparison ignores
            // row order.
            var geseed = TestBasis.Query(sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).OrderBy(r => r).ToList();
            TestBasis.Exec("Delete from BSccFormulierVelden where FormVeldFormulier = 'FrmZendatixBevoegdhedenMaint'");

            // The standard rows are added again after the form's rows were deleted.
            System.Threading.Tasks.Task standaard = clZendatixTablesMaint.AddFormulierVeldenStandaard("");
            WachtOp(() => standaard.IsCompleted);

            Assert.Equal(geseed, TestBasis.Query(sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).OrderBy(r => r).ToList());
        }

        [Fact]
        public void FormulierVeld_BewaardInHetGrid_EnTeruggelezen()
        {
            TestBasis.Exec("Delete from BSccFormulierVelden where FormVeldFormulier = 'FrmTmTest'");
            Klik("Onderhoud Zendatix", "Formuliervelden");
            ZendatixFormulierVelden form = null;
            WachtOp(() => (form = Application.OpenForms.OfType<ZendatixFormulierVelden>().FirstOrDefault()) != null);
            ZendatixDataGridView dgv = Veld<ZendatixDataGridView>(form, "dgvSelect");
            // Waits until the grid is bound and shows the FormDatumVeld column, which the new row
            // fills.
            WachtOp(() => dgv.DataSource is DataTable && dgv.Columns.Contains("FormDatumVeld"));

            Veld<Button>(form, "knZendatixNieuw").PerformClick();
            DataTable velden = (DataTable)dgv.DataSource;
            // The new row is added straight to the bound DataTable, as grid editing would add it.
            DataRow rij = velden.NewRow();
            rij["FormVeldFormulier"] = "FrmTmTest";
            rij["FormVeldTabel"] = "BSccTmTestA";
            rij["FormVeldTabelVeld"] = "TmDatum";
            rij["FormVeldFormVeld"] = "tbTmDatum";
            rij["FormDatumVeld"] = 1;
            velden.Rows.Add(rij);
            // Ververs writes the grid's rows to the table.
            Veld<Button>(form, "knZendatixVervers").PerformClick();
            WachtOp(() => TestBasis.Query("Select * from BSccFormulierVelden where FormVeldFormulier = 'FrmTmTest'").Rows.Count == 1);

            DataRow bewaard = TestBasis.Query("Select * from BSccFormulierVelden where FormVeldFormulier = 'FrmTmTest'").Rows[0];
            Assert.Equal("tbTmDatum", bewaard["FormVeldFormVeld"]);
            Assert.Equal(1, Convert.ToInt32(bewaard["FormDatumVeld"]));
            // FormKeyVeld was not set on the row, and is stored as 0.
            Assert.Equal(0, Convert.ToInt32(bewaard["FormKeyVeld"]));
        }

        /// <summary>A grid is saved to a table whose text column the grid save has no type rule for.</summary>
        [Fact]
        public void GridBewaren_TekstKolomMetSpatiesBewaard()
        {
            // TmTekst is a text column, the type the grid save has no rule for.
            TestBasis.Exec("Create table BSccTmTestA (TmID int not null primary key, TmTekst text null)");
            DataTable dt = new DataTable();
            dt.Columns.Add("TmID", typeof(int));
            dt.Columns.Add("TmTekst", typeof(string));
            dt.Rows.Add(1, "Twee woorden, en een 'quote'");
            using (var form = new Form())
            {
                var dgv = new ZendatixDataGridView { AutoGenerateColumns = true, DataSource = dt };
                form.Controls.Add(dgv);
                form.Show();
                // The save's Task must finish in time, which Wacht reports as true.
                Assert.True(Wacht(Formulieren.BewaarDataGridViewAsync2018("BSccTmTestA", dgv)));
            }
            // The text with its comma and single quote must be stored unchanged.
            Assert.Equal("Twee woorden, en een 'quote'", TestBasis.Scalar("Select TmTekst from BSccTmTestA where TmID = 1"));
        }

        [Fact]
        public void AnalyseFormulier_NoemtVeldZonderDefinitieEnDefinitieZonderVeld()
        {
            int n = VolgendNummer();
            Definitie(n, "BSccTmTestA", "TmID", "int", 11, true);
            Definitie(n + 1, "BSccTmTestA", "TmNaam", "varchar", 50, false);
            TestBasis.Exec("Delete from BSccFormulierVelden where FormVeldFormulier = 'FrmTmAnalyse'");
            // TmID is both defined and a form field, TmOnbekend is only a form field, and TmNaam
            // is only defined, so the analysis should list two rows.
            TestBasis.Exec("Insert into BSccFormulierVelden (FormVeldFormulier, FormVeldFormVeld, FormVeldTabel, FormVeldTabelVeld, FormKeyVeld) values " +
                "('FrmTmAnalyse', 'tbTmID', 'BSccTmTestA', 'TmID', 1), ('FrmTmAnalyse', 'tbTmOnbekend', 'BSccTmTestA', 'TmOnbekend', 0)");

            Klik("Onderhoud Zendatix", "Analyseer formulier");
            ZendatixFormulierVeldenAnalyse form = null;
            WachtOp(() => (form = Application.OpenForms.OfType<ZendatixFormulierVeldenAnalyse>().FirstOrDefault()) != null);
            ComboBox cbFormulier = Veld<ComboBox>(form, "cbFormulier");
            // The form list fills asynchronously, so the form can only be chosen once it appears.
            WachtOp(() => cbFormulier.Items.Contains("FrmTmAnalyse"));
            cbFormulier.SelectedItem = "FrmTmAnalyse";
            ZendatixDataGridView dgv = Veld<ZendatixDataGridView>(form, "dgvSelect");
            WachtOp(() => (dgv.DataSource as DataTable)?.Rows.Count == 2);

            DataTable analyse = (DataTable)dgv.DataSource;
            // Each Select must match exactly one row, which Single checks.
            Assert.Equal("TmOnbekend", analyse.Select("Ontbreekt = 'Geen tabeldefinitie'").Single()["Veld"]);
            Assert.Equal("TmNaam", analyse.Select("Ontbreekt = 'Geen formulierveld'").Single()["Veld"]);
        }
    }
}
