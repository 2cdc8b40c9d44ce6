/*
 * Drives a small maintenance form through save and load against a scratch table whose
 * control-to-column mapping comes from rows inserted into BSccFormulierVelden, then checks both
 * the stored row and the reloaded controls. The main test creates and empties the table, writes
 * one mapping row per control, saves a new record, loads it by key into a fresh form, changes it
 * and saves again, and finally saves once more through SaveStamgegevens2014Async. Two smaller
 * tests cover the folder part of a file path and a system-table counter seeded from
 * BSccSysteemTabelStandaard. All state lives in the shared test database reached through
 * TestBasis, so each test clears its own rows first.
 */
using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using static RenteNix.Tests.TestBasis;

namespace RenteNix.Tests
{
    /// <summary>
    /// F3: a maintenance form (FrmZendatixBasisMaint) saves its record through the form-fields table
    /// BSccFormulierVelden (Bewaar -> Formulieren.SaveStamgegevens2014Async) and loads it back with
    /// Formulieren.LaadStamgegevensAsync, as the program's maintenance forms do; and the counter in the
    /// system table that gives a new record its number (SysteemTabel.HaalSysteemTabelIntOpNaam).
    /// </summary>
    public class FormulierVeldenTests
    {
        /// <summary>
        /// Used both as the table that is created and as FormVeldTabel in every mapping row, so
        /// save and load resolve to it.
        /// </summary>
        private const string Tabel = "BSccFormulierVeldenTest";

        /// <summary>A small maintenance form with the controls named in its form-field rows.</summary>
        private class FrmFormulierVeldenTestMaint : FrmZendatixBasisMaint
        {
            /// <summary>
            /// Each control's Name must equal the FormVeldFormVeld value written by FormulierVeld,
            /// because the mapping rows refer to controls by name.
            /// </summary>
            public ZendatixTextBox tbTestNummer = new ZendatixTextBox { Name = "tbTestNummer" };
            public ZendatixTextBox tbTestNaam = new ZendatixTextBox { Name = "tbTestNaam" };
            public ZendatixTextBox tbTestDatum = new ZendatixTextBox { Name = "tbTestDatum" };
            public ZendatixTextBox tbTestBedrag = new ZendatixTextBox { Name = "tbTestBedrag" };
            public ZendatixCheckBox cbTestActief = new ZendatixCheckBox { Name = "cbTestActief" };

            public FrmFormulierVeldenTestMaint()
            {
                Name = "FrmFormulierVeldenTestMaint";
                pubVestiging = -1; // a shared (cc) table
                var pnlGegevens = new ZendatixPanel { Name = "pnlGegevens" };
                // With three of the controls inside a panel, the assertions only pass if save and
                // load also reach controls below the form's direct children.
                pnlGegevens.Controls.AddRange(new Control[] { tbTestDatum, tbTestBedrag, cbTestActief });
                Controls.AddRange(new Control[] { tbTestNummer, tbTestNaam, pnlGegevens });
            }

            /// <summary>
            /// Public wrapper so the test can call and await the form's save directly.
            /// </summary>
            public Task BewaarZonderSluiten() => Bewaar(false);
        }

        public FormulierVeldenTests()
        {
            TestBasis.Init();
            // Continuations of awaited form code are posted to this WindowsForms context on the
            // test thread instead of to the thread pool.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        /// <summary>
        /// Writes one mapping row for this form; the flags are stored as 0 or 1, and key fills both
        /// FormKeyVeld and FormKeyVeldInt. For example FormulierVeld("tbTestDatum", "TestDatum",
        /// datum: 1) gives a row with FormDatumVeld 1 and every other flag 0.
        /// </summary>
        private static void FormulierVeld(string formVeld, string tabelVeld, int key = 0, int datum = 0, int dbl = 0, int checkbox = 0)
        {
            TestBasis.Exec("Insert into BSccFormulierVelden (FormVeldFormulier, FormVeldFormVeld, FormVeldTabel, FormVeldTabelVeld, FormKeyVeld, FormKeyVeldInt, FormDatumVeld, FormDouble, FormCheckBox) " +
                "values ('FrmFormulierVeldenTestMaint', @f, @t, @v, @k, @k, @d, @n, @c)",
                ("@f", formVeld), ("@t", Tabel), ("@v", tabelVeld), ("@k", key), ("@d", datum), ("@n", dbl), ("@c", checkbox));
        }

        [Fact]
        public void Onderhoudsformulier_BewaartNieuwEnGewijzigd_EnLaadtTerug()
        {
            // The primary key on TestNummer makes the second save with the same number an update,
            // which the later row count of 1 checks; TestActief is a NOT NULL TINYINT that takes
            // the checkbox as 0 or 1.
            TestBasis.Exec("Create table if not exists " + Tabel + " (TestNummer INT NOT NULL, TestNaam VARCHAR(100) NULL, TestDatum DATE NULL, " +
                "TestBedrag DOUBLE NULL, TestActief TINYINT NOT NULL DEFAULT 0, PRIMARY KEY (TestNummer)) ENGINE=InnoDB");
            // Both the data rows and this form's mapping rows are removed so a rerun starts with
            // no record and does not add duplicate mappings.
            TestBasis.Exec("Delete from " + Tabel);
            TestBasis.Exec("Delete from BSccFormulierVelden where FormVeldFormulier = 'FrmFormulierVeldenTestMaint'");
            FormulierVeld("tbTestNummer", "TestNummer", key: 1);
            FormulierVeld("tbTestNaam", "TestNaam");
            FormulierVeld("tbTestDatum", "TestDatum", datum: 1);
            FormulierVeld("tbTestBedrag", "TestBedrag", dbl: 1);
            FormulierVeld("cbTestActief", "TestActief", checkbox: 1);

            // New record
            var frm = new FrmFormulierVeldenTestMaint();
            frm.tbTestNummer.Text = "4711";
            // The single quote checks that the value reaches the database unchanged.
            frm.tbTestNaam.Text = "Jan O'Brien";
            // Date typed as day-month-year and amount with a decimal comma; the asserts below
            // expect 31 December 2024 and 1234.5.
            frm.tbTestDatum.Text = "31-12-2024";
            frm.tbTestBedrag.Text = "1234,5";
            frm.cbTestActief.Checked = true;
            Wacht(frm.BewaarZonderSluiten());

            DataTable rij = TestBasis.Query("Select * from " + Tabel);
            Assert.Equal(1, rij.Rows.Count);
            Assert.Equal("Jan O'Brien", rij.Rows[0]["TestNaam"]);
            Assert.Equal(new DateTime(2024, 12, 31), Convert.ToDateTime(rij.Rows[0]["TestDatum"]));
            Assert.Equal(1234.5, Convert.ToDouble(rij.Rows[0]["TestBedrag"]));
            Assert.Equal(1, Convert.ToInt32(rij.Rows[0]["TestActief"]));

            var geladen = new FrmFormulierVeldenTestMaint();
            // Loading by the key value 4711 returns true when the record is found and fills the
            // mapped controls.
            Assert.True(Wacht(Formulieren.LaadStamgegevensAsync(geladen, 4711)));
            Assert.Equal("4711", geladen.tbTestNummer.Text);
            Assert.Equal("Jan O'Brien", geladen.tbTestNaam.Text);
            Assert.Equal("31-12-2024", geladen.tbTestDatum.Text);
            // The amount is compared as a number rather than as text.
            Assert.Equal(1234.5, Convert.ToDouble(geladen.tbTestBedrag.Text));
            Assert.True(geladen.cbTestActief.Checked);

            // Changed record: same key, so the row is updated; an emptied date becomes NULL
            geladen.tbTestNaam.Text = "Piet";
            geladen.tbTestDatum.Text = "";
            geladen.cbTestActief.Checked = false;
            Wacht(geladen.BewaarZonderSluiten());

            rij = TestBasis.Query("Select * from " + Tabel);
            Assert.Equal(1, rij.Rows.Count);
            Assert.Equal("Piet", rij.Rows[0]["TestNaam"]);
            Assert.Equal(DBNull.Value, rij.Rows[0]["TestDatum"]);
            Assert.Equal(0, Convert.ToInt32(rij.Rows[0]["TestActief"]));

            var opnieuw = new FrmFormulierVeldenTestMaint();
            Assert.True(Wacht(Formulieren.LaadStamgegevensAsync(opnieuw, 4711)));
            Assert.Equal("Piet", opnieuw.tbTestNaam.Text);
            // A NULL date loads back as empty text.
            Assert.Equal("", opnieuw.tbTestDatum.Text);
            Assert.False(opnieuw.cbTestActief.Checked);

            // The save that the Nieuwste 30 forms use reads a dot before three digits as a thousands separator.
            opnieuw.tbTestBedrag.Text = "1.000";
            Assert.True(Wacht(Formulieren.SaveStamgegevens2014Async(opnieuw, Tabel)));
            // Only one row exists, so Rows[0][0] is record 4711; "1.000" must arrive as 1000, not
            // as 1.
            Assert.Equal(1000.0, Convert.ToDouble(TestBasis.Query("Select TestBedrag from " + Tabel).Rows[0][0]));
        }

        [Fact]
        public void ExtractDirnaam_PadMetSysteemScheidingsteken_GeeftDeMap()
        {
            // Zoek directory in FrmZendatixBrowsePDF and FrmZendatixNetwerkScans lists the PDFs of this folder.
            string map = Path.Combine(Path.GetTempPath(), "scans");
            // The expected result ends in a separator: the folder of <temp>/scans/scan1.pdf is
            // <temp>/scans/ with the separator kept.
            Assert.Equal(map + Path.DirectorySeparatorChar, Formulieren.ExtractDirnaam(Path.Combine(map, "scan1.pdf")));
            // A path written with backslashes is expected to give its folder as well, trailing
            // backslash included.
            Assert.Equal(@"C:\data\", Formulieren.ExtractDirnaam(@"C:\data\a.pdf"));
        }

        [Fact]
        public void SysteemTabelTeller_BegintBijStandaardwaarde_EnTeltDoor()
        {
            // Both counter names and the default are deleted first so the counter starts from the
            // seeded default on every run.
            TestBasis.Exec("Delete from BSccSysteemTabel where Omschrijving in ('FormulierVeldenTestNummer', 'FormulierVeldenTestZonderStandaard')");
            TestBasis.Exec("Delete from BSccSysteemTabelStandaard where Omschrijving = 'FormulierVeldenTestNummer'");
            // The default gets a VolgNummer one above the current maximum, or 101 when the table
            // is empty, and a start value of 1000.
            TestBasis.Exec("Insert into BSccSysteemTabelStandaard (VolgNummer, Omschrijving, sWaarde, nWaarde) " +
                "select IfNull(Max(VolgNummer), 100) + 1, 'FormulierVeldenTestNummer', '', 1000 from BSccSysteemTabelStandaard");

            // First number of a counter that has a default: one above the default's start value
            Assert.Equal(1001, Wacht(SysteemTabel.HaalSysteemTabelIntOpNaam(-1, "FormulierVeldenTestNummer", 1)));
            Assert.Equal(1002, Wacht(SysteemTabel.HaalSysteemTabelIntOpNaam(-1, "FormulierVeldenTestNummer", 1)));
            // The stored nWaarde equals the last number handed out, not the next one.
            Assert.Equal(1002, Convert.ToInt32(TestBasis.Scalar("Select nWaarde from BSccSysteemTabel where Omschrijving = 'FormulierVeldenTestNummer'")));
            // Without a default the counter starts at 0
            Assert.Equal(1, Wacht(SysteemTabel.HaalSysteemTabelIntOpNaam(-1, "FormulierVeldenTestZonderStandaard")));
        }
    }
}
