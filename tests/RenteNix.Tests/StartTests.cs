/*
 * Tests of the main container window, the database helper calls, the zero-date repair and message
 * logging, run against the database that TestBasis.Init prepares. xUnit makes a new instance for
 * each test, so the constructor and Dispose wrap every test. The constructor saves the static
 * Program.ZendatixMedewerker flag, which the menu test shows decides whether the container offers
 * the Applicatie menu. Dispose restores that flag and closes every top-level form still open. Test
 * rows carry a random name starting with StartTest and are deleted by the test that made them.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace RenteNix.Tests
{
    /// <summary>
    /// The start: the main window with its menu and tabs, ZendatixMySql against
    /// MariaDB, Datum0000 and the messages that are kept as user messages. Test rows carry StartTest.
    /// </summary>
    public class StartTests : IDisposable
    {
        private readonly bool zendatixMedewerker;

        public StartTests()
        {
            TestBasis.Init();
            // No UI message loop runs here: awaited database calls continue on the thread pool.
            SynchronizationContext.SetSynchronizationContext(null);
            zendatixMedewerker = Program.ZendatixMedewerker;
        }

        public void Dispose()
        {
            // ToList copies the list first, since closing a form removes it from OpenForms while
            // the list is being walked; forms placed on tabs are not top-level and go with their
            // container.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.TopLevel).ToList()) f.Close();
            Program.ZendatixMedewerker = zendatixMedewerker;
        }

        /// <summary>
        /// Only ToolStripMenuItem entries count, so separators are skipped; the texts come back in
        /// menu order.
        /// </summary>
        private static string[] Menu(ToolStripItemCollection items)
        {
            return items.OfType<ToolStripMenuItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void Container_ZetFormulierOpTabblad_SluitenHaaltHetWeg()
        {
            Program.ZendatixMedewerker = false;
            FrmBSContainer container = new FrmBSContainer();
            container.Show();
            // The tab control is found by its Name; the cast throws if it is missing.
            TabControl tabControl1 = (TabControl)container.Controls["tabControl1"];

            ZendatixForm eerste = new ZendatixForm { Name = "FrmStartTest1" };
            ZendatixForm tweede = new ZendatixForm { Name = "FrmStartTest2" };
            // GetAwaiter().GetResult() waits for the task and rethrows its exception as it is, not
            // wrapped in an AggregateException.
            Formulieren.FormulierOpTabblad(eerste, "Start test").GetAwaiter().GetResult();
            Formulieren.FormulierOpTabblad(tweede, "Start test").GetAwaiter().GetResult();

            Assert.Equal(2, tabControl1.TabPages.Count);
            // The newest form is selected and sits inside its tab as a child control, no longer
            // top-level.
            Assert.Same(tweede.Parent, tabControl1.SelectedTab);
            Assert.Equal("Start test", tabControl1.SelectedTab.Text);
            Assert.False(tweede.TopLevel);
            Assert.True(tweede.Visible);

            // Both tabs have the same title; closing the first removes its own tab only.
            TabPage tabTweede = tabControl1.SelectedTab;
            eerste.Close();
            Assert.Single(tabControl1.TabPages.Cast<TabPage>());
            Assert.Same(tabTweede, tabControl1.TabPages[0]);

            // The last tab closes from a button on its form, as a user closes it: the program goes on.
            Button sluiten = new Button();
            sluiten.Click += (s, e) => tweede.Close();
            tweede.Controls.Add(sluiten);
            Exception fout = null;
            // fout keeps the last exception reported to ThreadException; the handler is removed in
            // finally so it does not outlive this test.
            ThreadExceptionEventHandler vang = (s, e) => fout = e.Exception;
            Application.ThreadException += vang;
            try
            {
                // The button holds focus when its form closes, as when a user clicks it; DoEvents
                // then handles the messages that closing queued.
                sluiten.Focus();
                sluiten.PerformClick();
                Application.DoEvents();
            }
            finally { Application.ThreadException -= vang; }
            Assert.Null(fout);
            Assert.Empty(tabControl1.TabPages);
        }

        [Fact]
        public void ContainerMenu_ApplicatieAlleenVoorZendatix_Nieuwste30UitTabel()
        {
            // Eight hex digits from a GUID keep names apart between runs.
            string naam = "StartTest " + Guid.NewGuid().ToString("N").Substring(0, 8);
            TestBasis.Exec("Insert into BSccNieuwste30 (Nieuwste30MenuoptieNaam, Nieuwste30VerzamelMenuOptie, Nieuwste30SQL) values (@n, 'Nieuwste 30', 'Select 1')", ("@n", naam));
            try
            {
                Program.ZendatixMedewerker = false;
                FrmBSContainer gebruiker = new FrmBSContainer();
                gebruiker.Show();
                // Without the flag the menu bar has only Bestand, holding just Afsluiten, and
                // Nieuwste 30, which lists the inserted row by its name.
                Assert.Equal(new[] { "Bestand", "Nieuwste 30" }, Menu(gebruiker.MainMenuStrip.Items));
                Assert.Equal(new[] { "Afsluiten" }, Menu(((ToolStripMenuItem)gebruiker.MainMenuStrip.Items[0]).DropDownItems));
                Assert.Contains(naam, Menu(((ToolStripMenuItem)gebruiker.MainMenuStrip.Items[1]).DropDownItems));
                gebruiker.Close();

                Program.ZendatixMedewerker = true;
                FrmBSContainer zendatix = new FrmBSContainer();
                zendatix.Show();
                Assert.Equal(new[] { "Bestand", "Applicatie", "Nieuwste 30" }, Menu(zendatix.MainMenuStrip.Items));
                // The Applicatie item is looked up by its Name, tsmApplicatie.
                Assert.Contains("SQL", Menu(((ToolStripMenuItem)zendatix.MainMenuStrip.Items["tsmApplicatie"]).DropDownItems));
            }
            finally
            {
                TestBasis.Exec("Delete from BSccNieuwste30 where Nieuwste30MenuoptieNaam = @n", ("@n", naam));
            }
        }

        [Fact]
        public async Task ZendatixMySql_SchrijftRijEnLeestHemTerug_EnLogtDeOpdracht()
        {
            string naam = "StartTest " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The name holds only letters, digits and a space, so it can sit between quotes in the
            // SQL text; the call returns the new auto number.
            int nummer = await ZendatixMySql.RunSQLAutonummer("Insert into BSccNieuwste30 (Nieuwste30MenuoptieNaam) values ('" + naam + "')");
            Assert.True(nummer > 0);

            string update = "Update BSccNieuwste30 set Nieuwste30AanmaakDatum = " + ZendatixMySql.MaakMySqlDatum(new DateTime(2024, 12, 31)) + " where Nieuwste30Nummer = " + nummer;
            // "StartTests" is the value the LogSQL check below expects to find in Omgeving.
            Assert.True(await ZendatixMySql.RunSQLAsync(update, "", true, true, "StartTests"));
            // pubAantalRecords is static and holds the affected-row count of the last statement,
            // here the one row updated.
            Assert.Equal(1, ZendatixMySql.pubAantalRecords);

            DataTable dt = await ZendatixMySql.dtAlgemeenAsync("Select * from BSccNieuwste30 where Nieuwste30Nummer = " + nummer, "", "Terug", false);
            Assert.Equal(naam, dt.Rows[0]["Nieuwste30MenuoptieNaam"]);
            Assert.Equal(new DateTime(2024, 12, 31), dt.Rows[0]["Nieuwste30AanmaakDatum"]);
            Assert.Equal(1, ZendatixMySql.QueryScalar("Select count(*) from BSccNieuwste30 where Nieuwste30Nummer = " + nummer, false));

            // The update was logged in LogSQL with the calling function as Omgeving.
            Assert.Equal("StartTests", TestBasis.Scalar("Select Omgeving from LogSQL where sqlExecuted = @s", ("@s", update)));

            // The test removes both the row and its LogSQL entry, so reruns start clean.
            Assert.True(ZendatixMySql.RunSQL("Delete from BSccNieuwste30 where Nieuwste30Nummer = " + nummer));
            Assert.Empty(ZendatixMySql.dtAlgemeen("Select * from BSccNieuwste30 where Nieuwste30Nummer = " + nummer).Rows.Cast<DataRow>());
            TestBasis.Exec("Delete from LogSQL where sqlExecuted = @s", ("@s", update));
        }

        [Fact]
        public async Task ZendatixMySql_FoutGeeftLegeTabelFalseOfMinEen()
        {
            // Each call passes false for showing errors (ToonError in the async call); the test
            // expects a missing table to give an empty table, false or -1 instead of an exception.
            Assert.Equal(0, ZendatixMySql.dtAlgemeen("Select * from BSccBestaatNiet", "", "", false).Rows.Count);
            Assert.Equal(0, (await ZendatixMySql.dtAlgemeenAsync("Select * from BSccBestaatNiet", ToonError: false)).Rows.Count);
            Assert.False(ZendatixMySql.RunSQL("Update BSccBestaatNiet set a = 1", "", false));
            Assert.False(await ZendatixMySql.RunSQLAsync("Update BSccBestaatNiet set a = 1", "", false));
            Assert.Equal(-1, ZendatixMySql.QueryScalar("Select count(*) from BSccBestaatNiet", false));
        }

        [Fact]
        public void Datum0000_ZetNuldatumsOpNull_LaatGeldigeDatumEnNotNullKolomStaan()
        {
            // An empty sql_mode lets MariaDB accept zero dates, which strict modes reject; row 1
            // holds zero dates in every date column and row 2 holds valid ones.
            TestBasis.Exec("SET SESSION sql_mode = ''; " +
                "DROP TABLE IF EXISTS StartTestDatum0000; " +
                "CREATE TABLE StartTestDatum0000 (Nummer INT NOT NULL, Datum DATE NULL, DatumTijd DATETIME NULL, Verplicht DATE NOT NULL) ENGINE=InnoDB; " +
                "INSERT INTO StartTestDatum0000 VALUES (1, '0000-00-00', '0000-00-00 00:00:00', '0000-00-00'), (2, '2024-12-31', '2024-12-31 10:00:00', '2024-12-31');");
            try
            {
                Assert.True(ZendatixMySql.ZoekDatum0000(false));

                // "is null" yields 0 or 1 and is read through Convert since the column type may
                // vary; Verplicht is cast to text because a zero date cannot become a DateTime.
                DataTable dt = TestBasis.Query("Select Nummer, Datum is null as DatumNull, DatumTijd is null as DatumTijdNull, cast(Verplicht as char) as Verplicht from StartTestDatum0000 order by Nummer");
                Assert.Equal(1, Convert.ToInt32(dt.Rows[0]["DatumNull"]));
                Assert.Equal(1, Convert.ToInt32(dt.Rows[0]["DatumTijdNull"]));
                // The NOT NULL column keeps its zero date, since it cannot hold null.
                Assert.Equal("0000-00-00", dt.Rows[0]["Verplicht"]);
                Assert.Equal(0, Convert.ToInt32(dt.Rows[1]["DatumNull"]));
                Assert.Equal(0, Convert.ToInt32(dt.Rows[1]["DatumTijdNull"]));
            }
            finally
            {
                TestBasis.Exec("DROP TABLE IF EXISTS StartTestDatum0000");
            }
        }

        [Fact]
        public void Melding_BewaarBerichtZetHemBijUserMessages_MetFormulierOfFunctie()
        {
            string tekst = "StartTest melding " + Guid.NewGuid().ToString("N");
            // The first call names only a function and the second a form; the third passes false
            // and is expected not to be stored. So two rows come back, ordered by their suffixes 1
            // and 2.
            ZendatixMessageBoxNew.Show(tekst + " 1", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "StartTests", AutoClose: true);
            ZendatixMessageBoxNew.Show(tekst + " 2", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "FrmStartTest", "n/a", AutoClose: true);
            ZendatixMessageBoxNew.Show(tekst + " 3", false);

            // The like pattern tekst + "%" matches all three messages by their shared prefix.
            DataTable dt = TestBasis.Query("Select MessageText, Formulier, UserMessageVestiging from BSccUserMessages where MessageText like @t order by MessageText", ("@t", tekst + "%"));
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("StartTests", dt.Rows[0]["Formulier"]);
            Assert.Equal("FrmStartTest", dt.Rows[1]["Formulier"]);
            // The stored branch must equal Program.Vestiging.
            Assert.Equal(Program.Vestiging, Convert.ToInt32(dt.Rows[0]["UserMessageVestiging"]));
            TestBasis.Exec("Delete from BSccUserMessages where MessageText like @t", ("@t", tekst + "%"));
        }
    }
}
