/*
 * Drives the table-definition maintenance form through its own buttons, pickers and handlers
 * against the live database. The tests then check the grid, the database schema or the clipboard.
 * A test usually clears its tables with Opruimen, seeds rows into BSccTabelVelden with Definitie,
 * opens the form with Open, and in finally closes the form and clears again. The form finishes its
 * work in continuations posted to the UI thread, so every check polls through WachtOp, which pumps
 * the message loop. Private handlers and fields are reached by reflection. Modal questions are
 * answered by the Antwoorden message filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RenteNix.Tests
{
    /// <summary>
    /// Tabelonderhoud Klassiek: ZendatixTabelVelden over BSccTabelVelden. The form is opened as
    /// the menu opens it; buttons are clicked, the table picker is left as the user leaves it, and
    /// grid/menu handlers run as the grid and menus run them. Test tables start with "Tv".
    /// </summary>
    public class TabelVeldenTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this setup runs before each one.
        /// </summary>
        public TabelVeldenTests()
        {
            TestBasis.Init();
            // The form's async handlers continue on the UI thread, as in the program.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        /// <summary>
        /// Polls klaar until it returns true, or until ms milliseconds have passed, and returns
        /// false on timeout; callers that must succeed wrap it in Assert.True. WachtOp(() =&gt;
        /// false, 500) is used as a fixed pause that still processes messages.
        /// </summary>
        private static bool WachtOp(Func<bool> klaar, int ms = 15000)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            while (stopwatch.ElapsedMilliseconds < ms)
            {
                // A condition may read a control or data source that is not ready yet, for example
                // a cast of a null DataSource. Such an exception counts as not ready rather than
                // failing the test.
                try { if (klaar()) return true; } catch (Exception) { }
                // Runs pending window messages, among them the continuations posted to the
                // WindowsFormsSynchronizationContext; without this the form's async work would
                // never resume while the test waits.
                Application.DoEvents();
                // The short sleep keeps the loop from spinning at full speed between polls.
                Thread.Sleep(10);
            }
            return false;
        }

        /// <summary>
        /// Inserts one field definition and numbers it one above the current highest
        /// TabelVeldNummer. Each call therefore gets a new number, and an empty table starts at 1.
        /// Callers pass 0 as lengte for int fields; primary, auto and index are 0/1 flags that
        /// default to off.
        /// </summary>
        private static void Definitie(string tabel, int client, string veld, string type, int lengte, int primary = 0, int auto = 0, int index = 0)
        {
            // For example, a highest number of 57 gives 58; with no rows, coalesce turns the null
            // max into 0, giving 1.
            int nummer = Convert.ToInt32(TestBasis.Scalar("Select coalesce(max(TabelVeldNummer), 0) + 1 from BSccTabelVelden"));
            TestBasis.Exec("Insert into BSccTabelVelden (TabelVeldNummer, TabelNaam, TabelVeldNaam, ClientTabel, TabelVeldType, TabelVeldLengte, TabelVeldPrimary, " +
                "TabelVeldIndex, Auto_Increment, Datum, DatumVervallen) values (@n, @t, @v, @c, @ty, @l, @p, @i, @a, curdate(), '2000-01-01')",
                ("@n", nummer), ("@t", tabel), ("@v", veld), ("@c", client), ("@ty", type), ("@l", lengte), ("@p", primary), ("@i", index), ("@a", auto));
        }

        /// <summary>
        /// Removes a test table's definitions together with both forms of its database table: the
        /// plain name used for a shared table and the BS001-prefixed name used for a client table.
        /// It runs both before and after a test, so a run that stopped halfway does not affect the
        /// next.
        /// </summary>
        private static void Opruimen(string tabel)
        {
            TestBasis.Exec("Delete from BSccTabelVelden where TabelNaam = @t", ("@t", tabel));
            // "if exists" lets cleanup run when the table was never created.
            TestBasis.Exec("Drop table if exists " + tabel);
            TestBasis.Exec("Drop table if exists BS001" + tabel);
        }

        /// <summary>
        /// Shows the form and fails the test unless, within the default 15 seconds, its grid is
        /// bound and has a TabelVeldNaam column.
        /// </summary>
        private static ZendatixTabelVelden Open()
        {
            var form = new ZendatixTabelVelden();
            form.Show();
            Assert.True(WachtOp(() => Grid(form).Columns.Contains("TabelVeldNaam") && Grid(form).DataSource != null));
            return form;
        }

        /// <summary>
        /// The indexer on Controls looks only among the form's direct children, so the grid must
        /// sit directly on the form.
        /// </summary>
        private static ZendatixDataGridView Grid(ZendatixTabelVelden form) => (ZendatixDataGridView)form.Controls["DgvTabelVelden"];

        /// <summary>
        /// Takes a snapshot array of the rows in the grid's bound DataTable; the cast throws when
        /// the grid is not bound to a DataTable.
        /// </summary>
        private static DataRow[] Regels(ZendatixTabelVelden form) => ((DataTable)Grid(form).DataSource).Rows.Cast<DataRow>().ToArray();

        /// <summary>
        /// Searches all nested controls; Single throws unless exactly one control has that name.
        /// </summary>
        private static Control Kiezer(ZendatixTabelVelden form, string naam) => form.Controls.Find(naam, true).Single();

        /// <summary>Chooses the table, runs code generator <paramref name="soort"/> with Go, and gives what it put on the clipboard.</summary>
        private static string Genereer(ZendatixTabelVelden form, string tabel, string soort)
        {
            // The table is chosen first, because the generator works on the table whose fields the
            // grid holds.
            KiesTabel(form, tabel);
            // The clipboard is cleared first, so a generator that writes nothing yields an empty
            // string instead of text left from an earlier test.
            Clipboard.Clear();
            ((ComboBox)Kiezer(form, "mcbCodeGeneratie")).SelectedValue = soort;
            ((Button)Kiezer(form, "knGoCodeGeneratie")).PerformClick();
            // GetText gives an empty string when the clipboard holds no text.
            return Clipboard.GetText();
        }

        /// <summary>Chooses the table in the table picker and leaves the picker, as the user does.</summary>
        private static void KiesTabel(ZendatixTabelVelden form, string tabel)
        {
            ((ComboBox)Kiezer(form, "mcbTabellen")).SelectedValue = tabel;
            // The grid is reloaded by what runs when the picker loses focus, so that code is
            // called directly after the value is set.
            form.mcbTabellenLeave();
            // Waits until the grid is non-empty and holds only rows of the chosen table; a table
            // with no definitions would time out here.
            Assert.True(WachtOp(() => Regels(form).Length > 0 && Regels(form).All(r => r["TabelNaam"].ToString() == tabel)));
            // The note of the entered row is read asynchronously; let it land.
            WachtOp(() => false, 500);
        }

        /// <summary>
        /// Calls a private instance method of the form by name, passing the sender and event args
        /// the handler expects. A wrong name makes GetMethod return null and the call throw. An
        /// exception inside the handler arrives wrapped in a TargetInvocationException.
        /// </summary>
        private static void Roep(ZendatixTabelVelden form, string handler, params object[] args)
        {
            typeof(ZendatixTabelVelden).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        /// <summary>
        /// Answers each modal window as it opens, by its title: where the test has an answer for the
        /// title, it is typed and OK pressed; the others are left to TestBasis' closer. Gevraagd keeps
        /// the titles in the order they came.
        /// </summary>
        private class Antwoorden : IMessageFilter
        {
            /// <summary>
            /// Maps a dialog title to the text typed into that dialog.
            /// </summary>
            private readonly Dictionary<string, string> antwoorden;
            /// <summary>
            /// HashSet.Add returns false for a form already seen, so the filter below passes each
            /// modal form once, not on every message.
            /// </summary>
            private readonly HashSet<Form> gezien = new HashSet<Form>();
            /// <summary>
            /// Holds every title in arrival order, including titles that had no answer.
            /// </summary>
            public readonly List<string> Gevraagd = new List<string>();

            /// <summary>
            /// The filter registers itself here; the caller must remove it with
            /// Application.RemoveMessageFilter, as the test does in finally.
            /// </summary>
            public Antwoorden(Dictionary<string, string> antwoorden)
            {
                this.antwoorden = antwoorden;
                Application.AddMessageFilter(this);
            }

            /// <summary>
            /// Runs for each message the application's loops dispatch, including the loop of a
            /// modal dialog. A dialog is therefore handled soon after its handle exists.
            /// </summary>
            public bool PreFilterMessage(ref Message m)
            {
                // ToList takes a copy first, because answering closes the form and would change
                // OpenForms during the loop. IsHandleCreated makes sure the form's controls exist
                // before they are filled.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.IsHandleCreated && gezien.Add(f)).ToList())
                {
                    Gevraagd.Add(f.Text);
                    if (antwoorden.TryGetValue(f.Text, out string antwoord))
                    {
                        // The dialog must have exactly one TextBox as a direct child, or Single
                        // throws. An empty answer is typed as empty text and still confirmed.
                        f.Controls.OfType<TextBox>().Single().Text = antwoord;
                        // Setting DialogResult on a modal form closes it with that result.
                        f.DialogResult = DialogResult.OK;
                    }
                }
                // Returning false lets every message continue to its window unchanged.
                return false;
            }
        }

        /// <summary>
        /// Returns the column's full type, for example "varchar(40)". When the column does not
        /// exist the query gives null, which Convert.ToString turns into an empty string, so a poll
        /// just keeps waiting.
        /// </summary>
        private static string KolomType(string tabel, string kolom)
        {
            return Convert.ToString(TestBasis.Scalar("Select COLUMN_TYPE from information_schema.COLUMNS where TABLE_SCHEMA = database() and TABLE_NAME = @t and COLUMN_NAME = @k",
                ("@t", tabel), ("@k", kolom)));
        }

        [Fact]
        public void KiesTabel_ToontAlleenDeVeldenVanDieTabel()
        {
            Opruimen("TvKiesTest");
            Opruimen("TvAndereTest");
            // Definitions for a second table are seeded so that the check proves the grid filters
            // on the chosen table.
            Definitie("TvKiesTest", 1, "TvKiesID", "int", 0, primary: 1);
            Definitie("TvKiesTest", 1, "TvKiesNaam", "varchar", 50);
            Definitie("TvAndereTest", 1, "TvAndereID", "int", 0, primary: 1);
            var form = Open();
            try
            {
                KiesTabel(form, "TvKiesTest");
                Assert.Equal(new[] { "TvKiesID", "TvKiesNaam" }, Regels(form).Select(r => r["TabelVeldNaam"].ToString()).OrderBy(n => n));
                // The count box shows the number of fields of the chosen table: two here.
                Assert.Equal("2", ((TextBox)form.Controls["tbTabelVelden"]).Text);
            }
            finally
            {
                form.Close();
                Opruimen("TvKiesTest");
                Opruimen("TvAndereTest");
            }
        }

        /// <summary>
        /// A field added with the grid's Nieuw button and Verwerk: the definitions are saved and the
        /// table is created, once for a shared table, per branch (BS001...) for a client table.
        /// </summary>
        [Theory]
        [InlineData("BSccTvVerwerkTest", 0, "BSccTvVerwerkTest")]
        [InlineData("TvVerwerkTest", 1, "BS001TvVerwerkTest")]
        public void NieuwVeldEnVerwerk_MaaktTabelMetKolom(string tabel, int client, string databaseTabel)
        {
            Opruimen(tabel);
            Definitie(tabel, client, "TvID", "int", 0, primary: 1, auto: 1);
            Definitie(tabel, client, "TvCode", "varchar", 10, index: 1);
            var form = Open();
            try
            {
                KiesTabel(form, tabel);
                ZendatixDataGridView dgv = Grid(form);
                // Simulates a click on the Nieuw column of row 0, with the grid as sender.
                Roep(form, "DgvTabelvelden_CellClick", dgv, new DataGridViewCellEventArgs(dgv.Columns["Nieuw"].Index, 0));
                // Three rows means the two seeded definitions plus the new one.
                Assert.True(WachtOp(() => Regels(form).Length == 3));
                // The new row is the only one with an empty field name.
                DataRow nieuw = Regels(form).Single(r => r["TabelVeldNaam"].ToString() == "");
                // The new row takes over the ClientTabel flag of the chosen table.
                Assert.Equal(client, Convert.ToInt32(nieuw["ClientTabel"]));
                nieuw["TabelVeldNaam"] = "TvOmschrijving";
                nieuw["TabelVeldType"] = "varchar";
                nieuw["TabelVeldLengte"] = 40;

                ((Button)form.Controls["KnVerwerk"]).PerformClick();

                // For a client table the column appears in the branch table BS001..., which is why
                // the expected database table name differs from the definition name.
                Assert.True(WachtOp(() => KolomType(databaseTabel, "TvOmschrijving") == "varchar(40)"));
                // Verwerk also applies the seeded definitions: TvID becomes the primary key, and
                // the next line checks it is auto_increment.
                Assert.Equal("PRI", TestBasis.Scalar("Select COLUMN_KEY from information_schema.COLUMNS where TABLE_SCHEMA = database() and TABLE_NAME = @t and COLUMN_NAME = 'TvID'", ("@t", databaseTabel)));
                Assert.Equal("auto_increment", TestBasis.Scalar("Select EXTRA from information_schema.COLUMNS where TABLE_SCHEMA = database() and TABLE_NAME = @t and COLUMN_NAME = 'TvID'", ("@t", databaseTabel)));
                // One STATISTICS row for TvCode means exactly one index covers that column, from
                // its index flag.
                Assert.Equal(1L, Convert.ToInt64(TestBasis.Scalar("Select count(*) from information_schema.STATISTICS where TABLE_SCHEMA = database() and TABLE_NAME = @t and COLUMN_NAME = 'TvCode'", ("@t", databaseTabel))));
                // The new field must be stored once in BSccTabelVelden, with the typed length and
                // the table's client flag.
                DataTable bewaard = TestBasis.Query("Select * from BSccTabelVelden where TabelNaam = @t and TabelVeldNaam = 'TvOmschrijving'", ("@t", tabel));
                Assert.Equal(1, bewaard.Rows.Count);
                Assert.Equal(40, Convert.ToInt32(bewaard.Rows[0]["TabelVeldLengte"]));
                Assert.Equal(client, Convert.ToInt32(bewaard.Rows[0]["ClientTabel"]));
            }
            finally
            {
                form.Close();
                Opruimen(tabel);
            }
        }

        [Fact]
        public void PresetCodeGeneratieLog_VoegtZijnVeldenToeNaHetHoogsteNummer()
        {
            // Old definitions of the preset table are removed, so the preset adds all seven fields
            // fresh.
            TestBasis.Exec("Delete from BSccTabelVelden where TabelNaam = 'BSccCodeGeneratieLog'");
            var form = Open();
            try
            {
                // The highest number is read after Open and before the preset runs, so the new
                // fields can be checked to follow it.
                int hoogste = Convert.ToInt32(TestBasis.Scalar("Select coalesce(max(TabelVeldNummer), 0) from BSccTabelVelden"));
                ((ComboBox)Kiezer(form, "mcbTabellenAlgemeen")).SelectedValue = "CodeGeneratieLog";
                ((Button)Kiezer(form, "knGoAlgemeen")).PerformClick();

                // Waits for exactly seven rows, all belonging to the preset table.
                Assert.True(WachtOp(() => Regels(form).Length == 7 && Regels(form).All(r => r["TabelNaam"].ToString() == "BSccCodeGeneratieLog")));
                DataRow[] regels = Regels(form).OrderBy(r => Convert.ToInt32(r["TabelVeldNummer"])).ToArray();
                // The numbers are consecutive after the old highest: with a highest of 120 they
                // must be 121 to 127.
                Assert.Equal(Enumerable.Range(hoogste + 1, 7), regels.Select(r => Convert.ToInt32(r["TabelVeldNummer"])));
                Assert.Equal(new[] { "CodeGeneratieID", "CodeGeneratieTabel", "CodeGeneratieLogComputer", "CodeGeneratieLogGebruiker",
                    "CodeGeneratieLogDatum", "CodeGeneratieLogAantekening", "CodeGeneratieLastChangeDate" }, regels.Select(r => r["TabelVeldNaam"].ToString()));
                Assert.Equal(new[] { "int", "varchar", "varchar", "varchar", "date", "text", "date" }, regels.Select(r => r["TabelVeldType"].ToString()));
                Assert.Equal(new[] { 1, 0, 0, 0, 0, 0, 0 }, regels.Select(r => Convert.ToInt32(r["TabelVeldPrimary"])));
                // regels[1] is CodeGeneratieTabel in number order, the only field whose length is
                // checked.
                Assert.Equal(100, Convert.ToInt32(regels[1]["TabelVeldLengte"]));
                Assert.All(regels, r => Assert.Equal(0, Convert.ToInt32(r["ClientTabel"])));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void PresetFormulierVelden_VoegtVijftienVeldenToeMetEigenNummers()
        {
            TestBasis.Exec("Delete from BSccTabelVelden where TabelNaam = 'BSccFormulierVelden'");
            var form = Open();
            try
            {
                // No wait is needed: the check reads the grid right after the handler returns, so
                // the rows are already in place by then.
                Roep(form, "KnFormulierVelden_Click", form, EventArgs.Empty);
                // Rows of the preset table are picked out by name, since the grid may hold rows of
                // other tables too.
                DataRow[] regels = Regels(form).Where(r => r["TabelNaam"].ToString() == "BSccFormulierVelden").ToArray();
                Assert.Equal(15, regels.Length);
                Assert.Contains(regels, r => r["TabelVeldNaam"].ToString() == "FrmEncrypted");
                // Every grid row, not only the preset's, must have its own TabelVeldNummer.
                Assert.Equal(Regels(form).Length, Regels(form).Select(r => Convert.ToInt32(r["TabelVeldNummer"])).Distinct().Count());
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>Verwerk regel on a client table changes the field in each branch table that has it.</summary>
        [Fact]
        public void VerwerkRegel_ClientTabel_WijzigtHetVeldPerVestiging()
        {
            Opruimen("TvRegelTest");
            Definitie("TvRegelTest", 1, "TvRegelID", "int", 0, primary: 1);
            Definitie("TvRegelTest", 1, "TvRegelCode", "varchar", 30);
            // The branch table is created with varchar(10) while the definition says 30, so a
            // change of type proves the row was processed.
            TestBasis.Exec("Create table BS001TvRegelTest (TvRegelID int not null primary key, TvRegelCode varchar(10) null)");
            var form = Open();
            try
            {
                KiesTabel(form, "TvRegelTest");
                // The private field RegelNummer is set to the grid index of the TvRegelCode row;
                // VerwerkRegel processes the row that field points to.
                typeof(ZendatixTabelVelden).GetField("RegelNummer", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, Grid(form).Rows.Cast<DataGridViewRow>().First(r => r.Cells["TabelVeldNaam"].Value.ToString() == "TvRegelCode").Index);
                Roep(form, "VerwerkRegel", form, EventArgs.Empty);
                // Waits until the column in the branch table has the defined length of 30.
                Assert.True(WachtOp(() => KolomType("BS001TvRegelTest", "TvRegelCode") == "varchar(30)"));
            }
            finally
            {
                form.Close();
                Opruimen("TvRegelTest");
            }
        }

        /// <summary>Nieuw with the table name cleared goes on to the prefix question.</summary>
        [Fact]
        public void NieuweVelden_TabelnaamLeeg_VraagtDePrefix()
        {
            var form = Open();
            // Tabelnaam is answered with an empty name, which is the case under test.
            var antwoorden = new Antwoorden(new Dictionary<string, string> { ["Tabelnaam"] = "", ["ClientTabel"] = "true", ["Taalcode"] = "NL" });
            try
            {
                // The questions are modal, so all of them have been asked by the time this call
                // returns.
                Roep(form, "NieuweVelden", form, EventArgs.Empty);
                // Only the first four titles are compared; the prefix question must follow right
                // after the three answered ones.
                Assert.Equal(new[] { "Tabelnaam", "ClientTabel", "Taalcode", "TabelVeldenPrefix" }, antwoorden.Gevraagd.Take(4));
            }
            finally
            {
                Application.RemoveMessageFilter(antwoorden);
                form.Close();
            }
        }

        [Fact]
        public void TabelAantekening_BewaardEnTeruggelezen_TweedeKeerBijgewerkt()
        {
            Opruimen("TvAantekeningTest");
            // Notes are stored apart from the definitions, so they are cleared separately before
            // and after.
            TestBasis.Exec("Delete from BSccTabelAantekeningen where TabelNaam = 'TvAantekeningTest'");
            Definitie("TvAantekeningTest", 0, "TvAantID", "int", 0, primary: 1);
            Definitie("TvAantekeningTest", 0, "TvAantNaam", "varchar", 50);
            var form = Open();
            // Kept null until the second form opens, so finally closes it only if it was created.
            var tweede = (ZendatixTabelVelden)null;
            try
            {
                KiesTabel(form, "TvAantekeningTest");
                form.Controls["tbTabelAantekening"].Text = "Voorlopige aantekening";
                ((Button)form.Controls["knBewaarTabelAantekening"]).PerformClick();
                // The save button turning LightGreen is taken as the sign that the first save
                // finished.
                Assert.True(WachtOp(() => form.Controls["knBewaarTabelAantekening"].BackColor == System.Drawing.Color.LightGreen));
                // Saved again in the same form, the note updates its row.
                form.Controls["tbTabelAantekening"].Text = "Eerste aantekening, met 'quote'";
                ((Button)form.Controls["knBewaarTabelAantekening"]).PerformClick();
                // group_concat joins all rows of the table, so this only matches if the second
                // save replaced the first text instead of adding a row.
                Assert.True(WachtOp(() => Convert.ToString(TestBasis.Scalar("Select group_concat(TabelAantekening) from BSccTabelAantekeningen where TabelNaam = 'TvAantekeningTest'")) == "Eerste aantekening, met 'quote'"));
                form.Close();

                tweede = Open();
                KiesTabel(tweede, "TvAantekeningTest");
                // Entering a field row of the table shows the table's note.
                Grid(tweede).CurrentCell = Grid(tweede).Rows[1].Cells["TabelVeldNaam"];
                Assert.True(WachtOp(() => tweede.Controls["tbTabelAantekening"].Text == "Eerste aantekening, met 'quote'"));
                tweede.Controls["tbTabelAantekening"].Text = "Tweede aantekening";
                ((Button)tweede.Controls["knBewaarTabelAantekening"]).PerformClick();
                Assert.True(WachtOp(() => Convert.ToString(TestBasis.Scalar("Select TabelAantekening from BSccTabelAantekeningen where TabelNaam = 'TvAantekeningTest'")) == "Tweede aantekening"));
                DataTable dt = TestBasis.Query("Select * from BSccTabelAantekeningen where TabelNaam = 'TvAantekeningTest'");
                Assert.Equal(1, dt.Rows.Count);
                // The log starts with a bracketed entry that begins with the user's name.
                Assert.StartsWith("[" + Program.Gebruiker + ",", dt.Rows[0]["LogTabelAantekening"].ToString());
                // Counts the '[' characters: Split gives one more piece than there are separators,
                // so four pieces mean three logged saves.
                Assert.Equal(3, dt.Rows[0]["LogTabelAantekening"].ToString().Split('[').Length - 1);
            }
            finally
            {
                form.Close();
                tweede?.Close();
                Opruimen("TvAantekeningTest");
                TestBasis.Exec("Delete from BSccTabelAantekeningen where TabelNaam = 'TvAantekeningTest'");
            }
        }

        /// <summary>
        /// Nieuwe tabel, clicked as the user clicks it (the button takes the focus from the table picker),
        /// gives a row that takes a table name typed in and keeps it when Tab ends the edit.
        /// </summary>
        [Fact]
        public void NieuweTabel_RegelNeemtTabelnaamAanEnBlijftNaTab()
        {
            var form = Open();
            try
            {
                ZendatixDataGridView dgv = Grid(form);
                Button knNieuwTabel = (Button)form.Controls["knNieuwTabel"];
                // The button gets focus first, so the click moves focus away from the table picker
                // as a real click would.
                knNieuwTabel.Focus();
                // Lets the focus change and its Leave handling finish before the click.
                WachtOp(() => false, 500);
                knNieuwTabel.PerformClick();
                dgv.Focus();
                dgv.CurrentCell = dgv.Rows[0].Cells["TabelNaam"];
                dgv.BeginEdit(true);
                dgv.EditingControl.Text = "TvNieuweTabel";
                // Tab is sent through the grid's dialog-key handling, where DataGridView ends the
                // edit and commits the typed value.
                TestBasis.Roep(dgv, "ProcessDialogKey", Keys.Tab);
                WachtOp(() => false, 500);
                // Single also checks that the new table gave exactly one row.
                Assert.Equal("TvNieuweTabel", Regels(form).Single()["TabelNaam"]);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void CodeGeneratieInsert_ZetInsertVanAlleVeldenOpHetKlembord()
        {
            Opruimen("TvInsertTest");
            Definitie("TvInsertTest", 1, "TvInsNummer", "int", 0, primary: 1);
            Definitie("TvInsertTest", 1, "TvInsNaam", "varchar", 50);
            var form = Open();
            try
            {
                // The generator writes C# that builds the SQL over several lines. The expected
                // text is therefore a closing quote, a CRLF, then a "+ \"" continuation, before
                // the first non-key field after "on duplicate key update".
                Assert.Contains("on duplicate key update \"\r\n+ \"TvInsNaam", Genereer(form, "TvInsertTest", "Insert"));
            }
            finally
            {
                form.Close();
                Opruimen("TvInsertTest");
            }
        }

        [Fact]
        public void TabelAantekening_OpHetTabbladNaastHetGrid()
        {
            var container = new FrmBSContainer();
            container.Show();
            var form = new ZendatixTabelVelden();
            try
            {
                // As the menu opens it; once its grid is filled, Shown has sized the grid to the form.
                Formulieren.FormulierOpTabblad(form, "TabelVelden").GetAwaiter().GetResult();
                // Once the grid is bound, the form's Shown handling has sized the grid.
                Assert.True(WachtOp(() => Grid(form).DataSource != null));
                foreach (string naam in new[] { "tbTabelAantekening", "knBewaarTabelAantekening" })
                {
                    // The note box and its button must not overlap the grid, and must lie fully
                    // inside the form's client area.
                    Assert.False(form.Controls[naam].Bounds.IntersectsWith(Grid(form).Bounds), naam);
                    Assert.True(form.ClientRectangle.Contains(form.Controls[naam].Bounds), naam);
                }
            }
            finally
            {
                container.Close();
            }
        }

        [Fact]
        public void VoorbeeldData_ToontDeRecordsVanDeTabel()
        {
            Opruimen("BSccTvLaatsteTest");
            Definitie("BSccTvLaatsteTest", 0, "TvLaatsteID", "int", 0, primary: 1);
            // The table gets three rows, so the dialog must show three records.
            TestBasis.Exec("Create table BSccTvLaatsteTest (TvLaatsteID int not null primary key)");
            TestBasis.Exec("Insert into BSccTvLaatsteTest values (1), (2), (3)");
            // Tabelopties > Voorbeeld data sets these and shows it as a dialog.
            var form = new FrmLaatste30 { pubNaamTabelVeldenTabel = Program.pubNaamTabelVeldenTabel, pubTabelNaam = "BSccTvLaatsteTest" };
            try
            {
                form.Show();
                DataGridView dgv = (DataGridView)form.Controls["dgvLaatste30"];
                Assert.True(WachtOp(() => dgv.Rows.Count == 3));
                // The first grid row holds ID 3, the highest key, so the records are listed
                // highest key first.
                Assert.Equal(3, Convert.ToInt32(dgv.Rows[0].Cells["TvLaatsteID"].Value));
            }
            finally
            {
                form.Close();
                Opruimen("BSccTvLaatsteTest");
            }
        }

        [Fact]
        public void CodeGeneratieLoad_ZetLoadCodeVanDeTabelOpHetKlembord()
        {
            Opruimen("TvGeneratieTest");
            Definitie("TvGeneratieTest", 1, "TvGenNummer", "int", 0, primary: 1, auto: 1);
            Definitie("TvGeneratieTest", 1, "TvGenNaam", "varchar", 50);
            var form = Open();
            try
            {
                string code = Genereer(form, "TvGeneratieTest", "Load");
                // The generated code opens with a public key field that starts at -1.
                Assert.StartsWith("public int pubTvGenNummer = -1;", code);
                Assert.Contains("private async void FrmBSTvGeneratieTestMaint_Load(object sender, EventArgs e)", code);
                Assert.Contains("LaadStamgegevensAsync(this, this.pubTvGenNummer);", code);
                // The loader of a master table finds no data when its key selects no row.
                string stam = (string)typeof(ZendatixTabelVelden).GetMethod("GenerateDataOphalen", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { true, true, true, "TvGeneratieTest", "TvGenNummer" });
                Assert.Contains("if (dtStamgegeven.Rows.Count == 0)", stam);
            }
            finally
            {
                form.Close();
                Opruimen("TvGeneratieTest");
            }
        }

        [Fact]
        public void DeleteAlgemeneTabel_DroptDeGekozenTabel()
        {
            Opruimen("BSccTvDropTest");
            Definitie("BSccTvDropTest", 0, "TvDropID", "int", 0, primary: 1);
            TestBasis.Exec("Create table BSccTvDropTest (TvDropID int not null primary key)");
            var form = Open();
            try
            {
                KiesTabel(form, "BSccTvDropTest");
                // Tabelopties > Delete een algemene tabel; the question about the definition is answered No.
                Roep(form, "DeleteEenTabel", new ToolStripMenuItem(), EventArgs.Empty);
                // The database table must be gone.
                Assert.True(WachtOp(() => Convert.ToInt32(TestBasis.Scalar("Select count(*) from information_schema.TABLES where TABLE_SCHEMA = database() and TABLE_NAME = 'BSccTvDropTest'")) == 0));
                // The definition remains, because the question whether to delete it was answered
                // No.
                Assert.Equal(1, Convert.ToInt32(TestBasis.Scalar("Select count(*) from BSccTabelVelden where TabelNaam = 'BSccTvDropTest'")));
            }
            finally
            {
                form.Close();
                Opruimen("BSccTvDropTest");
            }
        }
    }
}
