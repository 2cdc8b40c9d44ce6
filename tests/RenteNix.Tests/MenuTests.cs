/*
 * Drives the main window's Applicatie menu end to end: each test builds a new container form with
 * the employee flag forced on, clicks a path of menu items, and finds the form that opens either
 * on the selected tab or among the open windows. It then fills that form's controls by name and
 * checks both the screen and the database rows through TestBasis. All helpers work on the one
 * container: Klik walks the menu down from the Applicatie item, OpTabblad polls until the wanted
 * form sits on the selected tab, and Veld finds a control anywhere in a control tree. Dispose
 * closes every other top-level window before the container and then puts the flag back.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static RenteNix.Tests.TestBasis;

namespace RenteNix.Tests
{
    /// <summary>
    /// The Applicatie menu of the main window, clicked as a
    /// Zendatix employee clicks it on FrmBSContainer. Test rows carry the text MenuTest.
    /// </summary>
    public class MenuTests : IDisposable
    {
        /// <summary>
        /// Value of the employee flag before the test, put back in Dispose so the forced true value
        /// does not carry over into other tests in the same process.
        /// </summary>
        private readonly bool zendatixMedewerker;
        /// <summary>
        /// The main window under test; xUnit makes a new instance of this class for each Fact, so
        /// every test gets its own container.
        /// </summary>
        private readonly FrmBSContainer container;

        public MenuTests()
        {
            TestBasis.Init();
            // Async button handlers in the forms continue on this thread through this context, as
            // they would under the program's message loop.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            zendatixMedewerker = Program.ZendatixMedewerker;
            // Set before the container is constructed, so the menu it builds already sees the flag
            // and has the Applicatie item that Klik starts from.
            Program.ZendatixMedewerker = true;
            container = new FrmBSContainer();
            container.Show();
        }

        public void Dispose()
        {
            // Closes windows the test opened, such as copy forms, log windows and dialogs; ToList
            // takes a copy because closing a form removes it from Application.OpenForms while it
            // is being walked, and the TopLevel filter skips forms hosted inside tabs.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != container && f.TopLevel).ToList()) f.Close();
            container.Close();
            Program.ZendatixMedewerker = zendatixMedewerker;
        }

        private static T Veld<T>(Control form, string naam) where T : Control
        {
            // Find with true searches all nested controls and the first match is used; a missing
            // name throws IndexOutOfRangeException and a control of another type throws
            // InvalidCastException, so a wrong name fails the test right at the lookup.
            return (T)form.Controls.Find(naam, true)[0];
        }

        /// <summary>Clicks Applicatie > pad on the container's menu bar.</summary>
        private void Klik(params string[] pad)
        {
            // Each text in the path picks a child item by its visible text, so Klik("SQL",
            // "Select") clicks Applicatie > SQL > Select; OfType skips separators, and First
            // throws when no item has that text.
            ToolStripMenuItem item = (ToolStripMenuItem)container.MainMenuStrip.Items["tsmApplicatie"];
            foreach (string tekst in pad)
            {
                item = item.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == tekst);
            }
            item.PerformClick();
        }

        /// <summary>The form on the container's selected tab, once it is there.</summary>
        private T OpTabblad<T>() where T : Form
        {
            TabControl tabControl1 = Veld<TabControl>(container, "tabControl1");
            T form = null;
            // The tab and its form can appear after the click returns, so the lookup runs inside
            // the wait condition and the assignment keeps the form that was found; SelectedTab is
            // null-checked because no tab may exist yet.
            WachtOp(() => (form = tabControl1.SelectedTab?.Controls.OfType<T>().FirstOrDefault()) != null);
            Assert.NotNull(form);
            return form;
        }

        private static DataTable Tabel(Form form)
        {
            // The grid named dgvSelect is expected to be bound directly to a DataTable; while it
            // is still unbound this returns null, which the waits in the tests rely on.
            return (DataTable)Veld<ZendatixDataGridView>(form, "dgvSelect").DataSource;
        }

        private static int NieuweLogSQL(string sql, string gebruiker, string datum = "now() - interval 1 minute")
        {
            // datum is spliced in as SQL text rather than as a parameter, so a caller can pass
            // either an expression or a quoted literal; by default Uitvoerdatum lies one minute
            // back, and Computer carries the test marker.
            TestBasis.Exec("Insert into LogSQL (sqlExecuted, Gebruiker, Vestiging, Uitvoerdatum, Computer) values (@s, @g, 1, " + datum + ", 'MenuTest')", ("@s", sql), ("@g", gebruiker));
            // The new row's number is read back as the highest Volgnummer right after the insert.
            return Convert.ToInt32(TestBasis.Scalar("Select max(Volgnummer) from LogSQL"));
        }

        [Fact]
        public void SQLSelect_ToontRijen_BewaardeSQLKomtTerugInSQLExecuted()
        {
            // The GUID makes the marker unique per run, so the query below matches only the row
            // inserted here.
            string marker = "MenuTest select " + Guid.NewGuid().ToString("N");
            NieuweLogSQL(marker, "MenuTest");
            // BSccTabelVelden must list LogSQL, with Volgnummer as its int primary key, before the
            // save step picks that table; the new TabelVeldNummer is the current maximum plus one,
            // or 1 when the table is empty.
            if (Convert.ToInt32(TestBasis.Scalar("Select count(*) from BSccTabelVelden where TabelNaam = 'LogSQL'")) == 0)
            {
                TestBasis.Exec("Insert into BSccTabelVelden (TabelVeldNummer, TabelNaam, TabelVeldNaam, TabelVeldType, TabelVeldPrimary) " +
                    "Select coalesce(max(TabelVeldNummer), 0) + 1, 'LogSQL', 'Volgnummer', 'int', 1 from BSccTabelVelden");
            }
            string sql = "Select * from LogSQL where sqlExecuted = '" + marker + "'";

            Klik("SQL", "Select");
            FrmZendatixSQLResults select = OpTabblad<FrmZendatixSQLResults>();
            Veld<TextBox>(select, "tbSQLText").Text = sql;
            Button knUitvoeren = Veld<Button>(select, "knUitvoeren");
            knUitvoeren.PerformClick();
            // The run button turning green is taken as the sign that the query has finished and
            // the grid is filled.
            WachtOp(() => knUitvoeren.BackColor == Color.Green);
            Assert.Equal(1, Tabel(select).Rows.Count);
            Assert.Equal(marker, Tabel(select).Rows[0]["sqlExecuted"]);

            // The table is chosen in the combo before knSaveSQL stores the statement; the window
            // opened next must show that statement back as an S action on LogSQL.
            Veld<ComboBox>(select, "mcbTabellen").SelectedValue = "LogSQL";
            Veld<Button>(select, "knSaveSQL").PerformClick();

            var uitgevoerd = new FrmZendatixSQLExecuted();
            uitgevoerd.Show();
            ZendatixDataGridView dgv = Veld<ZendatixDataGridView>(uitgevoerd, "dgvSelect");
            // Waits for both the knKies button column and the loaded rows; row 0 is expected to
            // hold the statement just saved.
            WachtOp(() => dgv.Columns.Contains("knKies") && Tabel(uitgevoerd).Rows.Count > 0);
            Assert.Equal(sql, Tabel(uitgevoerd).Rows[0]["SQLstring"]);
            Assert.Equal("LogSQL", Tabel(uitgevoerd).Rows[0]["SQLtable"]);
            Assert.Equal("S", Tabel(uitgevoerd).Rows[0]["SQLaction"]);
            // OnCellClick is protected on DataGridView, so reflection calls it to raise CellClick
            // on the knKies cell of row 0 as a mouse click would; the form then holds the chosen
            // statement in pubSQLExecuted.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(dgv, new object[] { new DataGridViewCellEventArgs(dgv.Columns["knKies"].Index, 0) });
            Assert.Equal(sql, uitgevoerd.pubSQLExecuted);

            // Closing the select form must also remove its tab, which is looked up by the key SQL
            // Select.
            Veld<Button>(select, "knZendatixSluiten").PerformClick();
            Assert.False(Veld<TabControl>(container, "tabControl1").TabPages.ContainsKey("SQL Select"));
        }

        [Fact]
        public void SQLSelectCopy_DatumEnBedragGekopieerd_LegeDatumNull()
        {
            // The table is created once and truncated on every run, so AUTO_INCREMENT starts again
            // and the two originals get IDs 1 and 2, the second with a null date.
            TestBasis.Exec("Create table if not exists MenuTestKopie (ID INT AUTO_INCREMENT PRIMARY KEY, Datum DATE NULL, Bedrag DECIMAL(10,2) NULL)");
            TestBasis.Exec("Truncate table MenuTestKopie");
            TestBasis.Exec("Insert into MenuTestKopie (Datum, Bedrag) values ('2026-12-01', 12.50), (NULL, 3.75)");

            // SQL > Select, then Copy on each row: the copy form as dgvSelect_CellClick fills it (not as a dialog), the auto number skipped, Bewaar.
            Klik("SQL", "Select");
            FrmZendatixSQLResults select = OpTabblad<FrmZendatixSQLResults>();
            Veld<TextBox>(select, "tbSQLText").Text = "Select * from MenuTestKopie order by ID";
            Button knUitvoeren = Veld<Button>(select, "knUitvoeren");
            knUitvoeren.PerformClick();
            WachtOp(() => knUitvoeren.BackColor == Color.Green);
            // ToList fixes the two fetched rows before the loop inserts copies into the database.
            foreach (DataRow rij in Tabel(select).Rows.Cast<DataRow>().ToList())
            {
                var kopie = new FrmZendatixCopyRecord { pubdtExample = Tabel(select), pubdrOriginal = rij, pubNaamDataTable = "MenuTestKopie" };
                kopie.Show();
                // Checking cbID leaves the auto number out of the copy, so the database hands out
                // new IDs 3 and 4.
                Veld<CheckBox>(kopie, "cbID").Checked = true;
                // Bewaar returns a Task, which is waited on before the copy form is closed.
                Wacht((System.Threading.Tasks.Task)Roep(kopie, "Bewaar"));
                kopie.Close();
            }

            // ID > 2 selects only the copies, in the order of their originals, so row 1 checks
            // that a null date stays DBNull and is not turned into some other value.
            DataTable kopieen = TestBasis.Query("Select Datum, Bedrag from MenuTestKopie where ID > 2 order by ID");
            Assert.Equal(2, kopieen.Rows.Count);
            Assert.Equal(new DateTime(2026, 12, 1), kopieen.Rows[0]["Datum"]);
            Assert.Equal(12.50m, kopieen.Rows[0]["Bedrag"]);
            Assert.Equal(DBNull.Value, kopieen.Rows[1]["Datum"]);
        }

        [Fact]
        public void SQLUpdate_WijzigtRij_EnLogtDeUpdate()
        {
            int nummer = NieuweLogSQL("MenuTest update", "MenuTest");
            string sql = "Update LogSQL set Omgeving = 'MenuTest gewijzigd' where Volgnummer = " + nummer;

            Klik("SQL", "Update/Insert");
            FrmZendatixRunSQL runSQL = OpTabblad<FrmZendatixRunSQL>();
            Veld<TextBox>(runSQL, "tbSQLText").Text = sql;
            Veld<TextBox>(runSQL, "tbTabelNaam").Text = "LogSQL";
            Veld<Button>(runSQL, "knUitvoeren").PerformClick();
            // The row count box filling in marks the end of the update run.
            WachtOp(() => Veld<TextBox>(runSQL, "tbAantalRegels").Text != "");

            Assert.Equal("MenuTest gewijzigd", TestBasis.Scalar("Select Omgeving from LogSQL where Volgnummer = @n", ("@n", nummer)));
            // Besides changing the row, the run logs the statement in BSccZendatixSQLLog with
            // action U, found by its exact text.
            Assert.Equal("U", TestBasis.Scalar("Select SQLaction from BSccZendatixSQLLog where SQLstring = @s", ("@s", sql)));
        }

        [Fact]
        public void LogSQL_FiltertOpGebruikerEnTekst()
        {
            string marker = "MenuTest filter " + Guid.NewGuid().ToString("N");
            // Two users share the marker, and user A also gets a row without it; filtering on user
            // A plus the marker text must leave only A's marker row.
            NieuweLogSQL(marker + " A", "MenuTestA");
            NieuweLogSQL(marker + " B", "MenuTestB");
            NieuweLogSQL("MenuTest ander", "MenuTestA");

            Klik("Log functies", "LogSQL");
            ZendatixLogSQL logSQL = OpTabblad<ZendatixLogSQL>();
            // The knSQL column shows that the grid has loaded once before the filters are typed.
            WachtOp(() => Veld<ZendatixDataGridView>(logSQL, "dgvSelect").Columns.Contains("knSQL"));
            Veld<TextBox>(logSQL, "tbGebruiker").Text = "MenuTestA";
            Veld<TextBox>(logSQL, "tbFormulierNaam").Text = marker;
            Veld<Button>(logSQL, "knVervers2").PerformClick();
            // Unfiltered, the last day's log holds both marker rows; filtered, only A's.
            WachtOp(() => Tabel(logSQL)?.Select("sqlExecuted like '" + marker + "%'").Length == 1);

            // Single also proves the whole filtered table holds exactly that one row, with no
            // other user's rows and no unmarked rows.
            Assert.Equal(marker + " A", Tabel(logSQL).Rows.Cast<DataRow>().Single()["sqlExecuted"]);
        }

        [Fact]
        public void SysteemTabel_RegelToevoegenEnTeruglezen()
        {
            // Leftover test rows are removed first, so the checks below see only the row added in
            // this run.
            TestBasis.Exec("Delete from BSccSysteemTabelStandaard where Omschrijving = 'MenuTest'");
            // Next free VolgNummer above the current maximum, or 101 when the table is empty.
            int volgNummer = Convert.ToInt32(TestBasis.Scalar("Select coalesce(max(VolgNummer), 100) + 1 from BSccSysteemTabelStandaard"));

            Klik("Onderhoud Zendatix", "Systeemtabel Algemeen Default");
            FrmSysteemTabelStandaard systeemTabel = null;
            // This form opens as its own window rather than on a tab, so it is found among the
            // open forms and waited on until its grid is bound.
            WachtOp(() => (systeemTabel = Application.OpenForms.OfType<FrmSysteemTabelStandaard>().FirstOrDefault()) != null && Tabel(systeemTabel) != null);
            Veld<Button>(systeemTabel, "knZendatixNieuw").PerformClick();
            DataTable voor = Tabel(systeemTabel);
            DataRow regel = voor.NewRow();
            regel["VolgNummer"] = volgNummer;
            regel["Omschrijving"] = "MenuTest";
            regel["sWaarde"] = "tekst";
            regel["nWaarde"] = 42;
            // The row is added straight to the DataTable behind the grid, as typing into the
            // grid's new row would do.
            voor.Rows.Add(regel);
            Veld<Button>(systeemTabel, "knZendatixVervers").PerformClick();
            // The grid's table object being replaced shows that Ververs has run; the asserts then
            // show that the new row reached the database and came back on reload.
            WachtOp(() => Tabel(systeemTabel) != voor);

            Assert.Equal(42, Convert.ToInt32(TestBasis.Scalar("Select nWaarde from BSccSysteemTabelStandaard where VolgNummer = @n and Omschrijving = 'MenuTest' and sWaarde = 'tekst'", ("@n", volgNummer))));
            Assert.Contains(Tabel(systeemTabel).Rows.Cast<DataRow>(), r => Convert.ToInt32(r["VolgNummer"]) == volgNummer && r["Omschrijving"].ToString() == "MenuTest");
        }

        /// <summary>The MySQL window runs its statement on the server in the IP box, as the user with the password typed.</summary>
        [Fact]
        public void MySQLVenster_OpdrachtAlleenMetHetGoedeWachtwoord()
        {
            // Dropping the table first makes its absence after the first attempt mean that this
            // attempt did nothing.
            TestBasis.Exec("Drop table if exists BSccMtMySQL");
            var form = new FrmZendatixMySQL();
            form.Show();
            try
            {
                Veld<TextBox>(form, "tbIP").Text = "127.0.0.1";
                Veld<TextBox>(form, "tbUser").Text = "rentenix";
                Veld<TextBox>(form, "tbCommand").Text = "Create table BSccMtMySQL (MtID int);";
                Veld<TextBox>(form, "tbPassword").Text = "geen wachtwoord";
                // The click handler is private and is called by name with the form as sender; the
                // first call uses a wrong password and must leave the table uncreated.
                Roep(form, "knHetzner_Click", form, EventArgs.Empty);
                Assert.Equal(0, TestBasis.Query("Show tables like 'BSccMtMySQL'").Rows.Count);
                Veld<TextBox>(form, "tbPassword").Text = "rentenix";
                Roep(form, "knHetzner_Click", form, EventArgs.Empty);
                Assert.Equal(1, TestBasis.Query("Show tables like 'BSccMtMySQL'").Rows.Count);
            }
            finally
            {
                form.Close();
                TestBasis.Exec("Drop table if exists BSccMtMySQL");
            }
        }

        [Fact]
        public void Datum0000_ZetNuldatumOpNull()
        {
            // The zero date goes in as a quoted literal through the datum parameter.
            int nummer = NieuweLogSQL("MenuTest nuldatum", "MenuTest", "'0000-00-00 00:00:00'");

            // The menu item does its work on the click alone, with no form to fill, and the check
            // follows the click with no wait.
            Klik("Onderhoud Zendatix", "Datum0000");

            Assert.Equal(1, Convert.ToInt32(TestBasis.Scalar("Select count(*) from LogSQL where Volgnummer = @n and Uitvoerdatum is null", ("@n", nummer))));
        }

        [Fact]
        public void AnalyseDataGridView_ToontKolommenVanFormulierOpActiefTabblad()
        {
            Klik("SQL", "LogSQL");
            ZendatixLogSQL logSQL = OpTabblad<ZendatixLogSQL>();
            WachtOp(() => Veld<ZendatixDataGridView>(logSQL, "dgvSelect").Columns.Contains("sqlExecuted"));

            // The analysis form describes the grid of the form on the active tab, which here is
            // the log form opened just before.
            Klik("Onderhoud Zendatix", "Analyse DataGridView");

            FrmZendatixDocumentatieDGV documentatie = Application.OpenForms.OfType<FrmZendatixDocumentatieDGV>().Single();
            // One row per grid column is expected, with column names in Naam and the bound field
            // in Data.
            DataRow kolom = documentatie.pubdtKolommenDGV.Select("Naam = 'sqlExecuted'").Single();
            Assert.Equal("sqlExecuted", kolom["Data"]);
            Assert.Equal(Veld<ZendatixDataGridView>(logSQL, "dgvSelect").Columns.Count, documentatie.pubdtKolommenDGV.Rows.Count);
        }

        [Fact]
        public void OpenFormulier_ToontHetFormulierMetDieNaam()
        {
            // Open formulier searches the program's entry assembly, so the program starts in a domain of
            // its own; its login is closed unanswered (TestBasis), then the form is opened by name there.
            AppDomain domein = AppDomain.CreateDomain("OpenFormulier", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // Static state lives per domain, so the new domain needs its own TestBasis.Init
                // before the program runs there.
                domein.DoCallBack(TestBasis.Init);
                // ExecuteAssembly runs the program's entry point in the new domain and returns
                // once it exits.
                domein.ExecuteAssembly(typeof(Program).Assembly.Location);
                // The form cannot be passed back across the domain boundary, so the callback
                // stores a bool in the domain's data, and GetData returns it boxed for the
                // comparison.
                domein.DoCallBack(OpenFrmZendatixVersie);
                Assert.Equal(true, domein.GetData("getoond"));
            }
            finally { AppDomain.Unload(domein); }
        }

        private static void OpenFrmZendatixVersie()
        {
            var open = new FrmZendatixOpenForm();
            open.Show();
            Veld<TextBox>(open, "tbFormuliernaam").Text = "FrmZendatixVersie";
            Veld<Button>(open, "knProperties").PerformClick();
            // Records whether any visible form of the requested type is open after the click.
            AppDomain.CurrentDomain.SetData("getoond", Application.OpenForms.OfType<FrmZendatixVersie>().Any(f => f.Visible));
        }

        [Fact]
        public void WijzigGebruiker_ZetMenuEnTitelVanDeNieuweGebruikerOpDeContainer()
        {
            // Starts from a user other than the one logging in, so the change of title proves that
            // the new login was applied.
            Program.Gebruiker = "MenuTest";
            // The login dialog is filled in as a user does it, while it is open.
            var invuller = new System.Windows.Forms.Timer { Interval = 100 };
            invuller.Tick += (s, e) =>
            {
                FrmWachtWoordInvoer inlog = Application.OpenForms.OfType<FrmWachtWoordInvoer>().FirstOrDefault();
                // Ticks every 100 ms until the dialog is open and visible, then stops first so
                // that the dialog is filled in only once.
                if (inlog == null || !inlog.Visible) return;
                invuller.Stop();
                Veld<TextBox>(inlog, "tbGebruiker").Text = "zendatix";
                Veld<TextBox>(inlog, "tbWachtwoord").Text = "Welkom01!";
                Veld<Button>(inlog, "knInloggen").PerformClick();
            };
            invuller.Start();
            Klik("Gebruiker", "Wijzig gebruiker");
            // The title carries the name of the new user once the switch is complete.
            WachtOp(() => container.Text == "RenteNix - zendatix");
            Assert.Equal("RenteNix - zendatix", container.Text);
            // No longer a Zendatix employee: the new menu has no Applicatie.
            Assert.Null(container.MainMenuStrip.Items["tsmApplicatie"]);
            // Exactly one MenuStrip means the old menu was replaced, not joined by a second one.
            Assert.Single(container.Controls.OfType<MenuStrip>());
        }

        [Fact]
        public void SafeNameSpace_VervangtInBeideBestanden_EnTerug()
        {
            // A fresh temp folder per run keeps these files apart from any other files.
            string folder = Path.Combine(Path.GetTempPath(), "MenuTest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string klasse = "namespace $safenamespace$\r\n{\r\n    public class Klant { }\r\n}\r\n";
            // The form file holds the token twice on one line, so the check below also covers
            // replacing every occurrence.
            string formulier = "namespace $safenamespace$ { partial class FrmKlant { } } // $safenamespace$.FrmKlant\r\n";
            File.WriteAllText(Path.Combine(folder, "Klant.cs"), klasse);
            File.WriteAllText(Path.Combine(folder, "FrmKlant.cs"), formulier);

            Klik("Onderhoud Zendatix", "SafeNameSpace");
            FrmZendatixSafeProjectName safe = OpTabblad<FrmZendatixSafeProjectName>();
            Veld<TextBox>(safe, "tbFolder").Text = folder;
            Veld<TextBox>(safe, "tbNamespace").Text = "MenuTestApp";
            // Replaces the token with the typed namespace in both files; knNaarSafeNamespace then
            // has to turn each file back into its exact original text.
            Veld<Button>(safe, "knNaarNamespace").PerformClick();

            Assert.Equal(klasse.Replace("$safenamespace$", "MenuTestApp"), File.ReadAllText(Path.Combine(folder, "Klant.cs")));
            Assert.Equal("namespace MenuTestApp { partial class FrmKlant { } } // MenuTestApp.FrmKlant\r\n", File.ReadAllText(Path.Combine(folder, "FrmKlant.cs")));

            Veld<Button>(safe, "knNaarSafeNamespace").PerformClick();

            Assert.Equal(klasse, File.ReadAllText(Path.Combine(folder, "Klant.cs")));
            Assert.Equal(formulier, File.ReadAllText(Path.Combine(folder, "FrmKlant.cs")));
            Directory.Delete(folder, true);
        }
    }
}
