/*
 * Drives the program's CSV import, import log, Excel export and MT940 reading end to end against
 * the database, working the real forms below their file and save dialogs. Most tests first set up
 * their rows with SQL through TestBasis. They then open forms with Show, fill fields by control
 * name with Veld, and call private handlers by reflection through Roep to reach steps that
 * otherwise sit behind a dialog. Work the forms finish later is awaited with WachtOp or Wacht, and
 * results are read back with SQL or from the grids. The constructor runs before every test and
 * empties the shared import table, so row counts start from zero.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenteNix.DataLayer.ZendatixCSVImportMappingFields;
using RenteNix.DataLayer.ZendatixCSVImportMappings;
using Xunit;
using static RenteNix.Tests.TestBasis;

namespace RenteNix.Tests
{
    /// <summary>
    /// CSV ImportTables (mapping, import, log), Export Excel (categories, definitions) and the
    /// MT940 reader, through the program's forms as the menu opens them, driven below their dialogs.
    /// </summary>
    public class CsvExportTests
    {
        /// <summary>
        /// This is the table name as the mappings store it. The database table carries the BS001
        /// prefix, which the constructor, the queries and the log assertion add.
        /// </summary>
        private const string ImportTabel = "CsvImportTest"; // BS001CsvImportTest

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every one. The BS001
        /// import table is created if absent and truncated each time, and the three-row count in
        /// the import test relies on that.
        /// </summary>
        public CsvExportTests()
        {
            TestBasis.Init();
            // Async code in the forms that awaits then resumes through this thread's message loop,
            // where the controls were created.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            TestBasis.Exec("Create table if not exists BS001" + ImportTabel + " (ID INT AUTO_INCREMENT PRIMARY KEY, Datum DATE NULL, Bedrag DECIMAL(10,2) NULL, Naam VARCHAR(50) NULL)");
            TestBasis.Exec("Truncate table BS001" + ImportTabel);
        }

        /// <summary>
        /// Finds a non-public instance method by the runtime types of the given arguments and
        /// invokes it, returning its result (a Task for async handlers). No argument may be null,
        /// since its type is read from the value.
        /// </summary>
        private static object Roep(object form, string methode, params object[] args) =>
            form.GetType().GetMethod(methode, BindingFlags.Instance | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(form, args);

        /// <summary>
        /// The condition is evaluated once more after TestBasis.WachtOp returns. A wait that ends
        /// without it holding therefore fails the test here, instead of letting later steps run on
        /// a half-loaded form.
        /// </summary>
        private static void WachtOp(Func<bool> klaar)
        {
            TestBasis.WachtOp(klaar);
            Assert.True(klaar());
        }

        /// <summary>
        /// Gives the named mapping a clean start. Its fields are deleted first, while the join can
        /// still find them through the mapping name, then the mapping itself. A new mapping
        /// pointing at ImportTabel is inserted, and its new ImportMappingID is returned.
        /// </summary>
        private static int NieuweMapping(string naam)
        {
            TestBasis.Exec("Delete f from BSccZendatixCSVImportMappingFields f join BSccZendatixCSVImportMappings m on f.ImportMappingID = m.ImportMappingID where m.ImportMappingName = @n", ("@n", naam));
            TestBasis.Exec("Delete from BSccZendatixCSVImportMappings where ImportMappingName = @n", ("@n", naam));
            TestBasis.Exec("Insert into BSccZendatixCSVImportMappings (ImportMappingName, ImportMappingDescription, ImportMappingTable) values (@n, 'test', @t)", ("@n", naam), ("@t", ImportTabel));
            return Convert.ToInt32(TestBasis.Scalar("Select ImportMappingID from BSccZendatixCSVImportMappings where ImportMappingName = @n", ("@n", naam)));
        }

        private static int AantalVelden(int mapping) =>
            Convert.ToInt32(TestBasis.Scalar("Select count(*) from BSccZendatixCSVImportMappingFields where ImportMappingID = @m", ("@m", mapping)));

        [Fact]
        public void Mapping_MetTweeVelden_WordtBewaardEnTeruggelezen()
        {
            // Fields are counted by the new mapping ID below, so fields left by an earlier run do
            // not affect the counts.
            TestBasis.Exec("Delete from BSccZendatixCSVImportMappings where ImportMappingName = 'TSTMAP'");
            // These are the CSV columns the forms offer for mapping; only the headers are needed,
            // so the table has no rows.
            DataTable dtCSV = new DataTable();
            dtCSV.Columns.Add("Datum"); dtCSV.Columns.Add("Bedrag"); dtCSV.Columns.Add("Naam");
            var mappingObject = new ZendatixCSVImportMappings();
            var veldenObject = new ZendatixCSVImportMappingFields();

            // Options > Nieuw: the mapping itself, saved through its form fields.
            var frmMapping = new frmZendatixImportCSVMappingMaint2020 { pubdtCSVImport = dtCSV, pubDataLayerObjectMapping = mappingObject, pubDataLayerObjectMappingDetail = veldenObject };
            frmMapping.Show();
            Veld<TextBox>(frmMapping, "tbImportMappingName").Text = "TSTMAP";
            Veld<TextBox>(frmMapping, "tbImportMappingDescription").Text = "Testmapping";
            Veld<TextBox>(frmMapping, "tbImportMappingTable").Text = ImportTabel;
            // Bewaar is private, parameterless and returns a Task. It is found with
            // Type.EmptyTypes, and the save is awaited by polling IsCompleted.
            Task bewaar = (Task)frmMapping.GetType().GetMethod("Bewaar", BindingFlags.Instance | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(frmMapping, null);
            WachtOp(() => bewaar.IsCompleted);
            object id = TestBasis.Scalar("Select ImportMappingID from BSccZendatixCSVImportMappings where ImportMappingName = 'TSTMAP'");
            Assert.NotNull(id);
            int mapping = Convert.ToInt32(id);

            // Two fields through frmZendatixImportCSV2020FieldDefine: Bewaar+ (knBewaarPlus), then Bewaar.
            var frmVeld = new frmZendatixImportCSV2020FieldDefine { pubdtCSVImport = dtCSV, pubImportTableName = ImportTabel, pubImportMappingID = mapping, pubDataLayerObjectFields = veldenObject };
            frmVeld.Show();
            // The field form adds its combo boxes some time after Show, so mcbApplicationColumns
            // is waited for before either combo is fetched.
            WachtOp(() => frmVeld.Controls["mcbApplicationColumns"] != null);
            ComboBox mcbCSV = (ComboBox)frmVeld.Controls["mcbImportColumns"];
            ComboBox mcbTabel = (ComboBox)frmVeld.Controls["mcbApplicationColumns"];
            mcbCSV.SelectedValue = "Datum"; mcbTabel.SelectedValue = "Datum";
            Veld<TextBox>(frmVeld, "tbConversionMethod").Text = "10";
            Veld<Button>(frmVeld, "knBewaarPlus").PerformClick();
            WachtOp(() => AantalVelden(mapping) == 1 && Veld<TextBox>(frmVeld, "tbImportMappingDescription").Text == "Test"); // saved, then cleared for the next
            mcbCSV.SelectedValue = "Bedrag"; mcbTabel.SelectedValue = "Bedrag";
            Veld<TextBox>(frmVeld, "tbConversionMethod").Text = "20";
            // BewaarForm returns Task<bool>; true means the Bedrag field with code 20 was saved,
            // after which the count must reach 2.
            Assert.True(Wacht((Task<bool>)Roep(frmVeld, "BewaarForm")));
            WachtOp(() => AantalVelden(mapping) == 2);
            frmVeld.Close();

            // Options > Wijzig reads the mapping (its date as a Dutch short date) and lists both fields; the data layer reads a field back.
            TestBasis.Exec("Update BSccZendatixCSVImportMappings set ImportMappingDate = '2024-12-01 10:00' where ImportMappingID = @m", ("@m", mapping));
            var frmTerug = new frmZendatixImportCSVMappingMaint2020 { pubKeyValueInt = mapping, pubdtCSVImport = dtCSV, pubDataLayerObjectMapping = mappingObject, pubDataLayerObjectMappingDetail = veldenObject };
            frmTerug.Show();
            DataGridView dgvVelden = Veld<DataGridView>(frmTerug, "dgvImportMappingFields");
            // Waiting until both saved fields are listed also makes sure loading has finished
            // before the text boxes are read.
            WachtOp(() => dgvVelden.Rows.Count == 2);
            Assert.Equal("Testmapping", Veld<TextBox>(frmTerug, "tbImportMappingDescription").Text);
            // The stored 2024-12-01 10:00 must show as 1-12-2024: day first, no leading zeros,
            // time left out.
            Assert.Equal("1-12-2024", Veld<TextBox>(frmTerug, "tbImportMappingDate").Text); // nl-NL short date
            frmTerug.Close();

            // The Bedrag field's ID is looked up by its table column, and the data layer then
            // loads the field by that ID alone. Its CSV column, conversion 20 and mapping must
            // come back.
            var veld = new ZendatixCSVImportMappingFields { pubImportMappingFieldID = Convert.ToInt32(TestBasis.Scalar("Select ImportMappingFieldID from BSccZendatixCSVImportMappingFields where ImportMappingID = @m and ImportMappingFieldTable = 'Bedrag'", ("@m", mapping))) };
            Assert.True(Wacht(veld.LaadData()));
            Assert.Equal("Bedrag", veld.pubImportMappingFieldCSV);
            Assert.Equal(20, veld.pubImportMappingFieldConversion);
            Assert.Equal(mapping, veld.pubImportMappingID);
        }

        [Fact]
        public void CSVImport_DrieRegelsMetEUDatumEnBedrag_InTabelEnInLog()
        {
            // The three fields, Datum (code 10), Bedrag (code 20) and Naam (code 0), are inserted
            // straight into the table rather than through the forms.
            int mapping = NieuweMapping("TSTIMPORT");
            foreach (var (csv, tabel, conversie) in new[] { ("Datum", "Datum", 10), ("Bedrag", "Bedrag", 20), ("Naam", "Naam", 0) })
            {
                TestBasis.Exec("Insert into BSccZendatixCSVImportMappingFields (ImportMappingID, ImportMappingFieldCSV, ImportMappingFieldTable, ImportMappingFieldConversion) values (@m, @c, @t, @v)",
                    ("@m", mapping), ("@c", csv), ("@t", tabel), ("@v", conversie));
            }
            string bestand = Path.Combine(Path.GetTempPath(), "tstimport.csv");
            // The file is semicolon-separated with a header line, day-month-year dates and decimal
            // commas. The asserts below expect 31-12-2024 to arrive as 2024-12-31 and 12,50 as
            // 12.50.
            File.WriteAllText(bestand, "Datum;Bedrag;Naam\r\n31-12-2024;12,50;Jan\r\n01-02-2025;1000,05;Piet\r\n15-06-2023;-3,10;Klaas\r\n");

            // CSV ImportTables: the select form lists the mapping and opens the import with it chosen.
            var frmSelect = new frmZendatixImportCSVTablesSelect();
            frmSelect.Show();
            DataGridView dgvMappings = Veld<DataGridView>(frmSelect, "dgvSelect");
            // The grid fills asynchronously; the wait holds until its DataTable holds exactly one
            // row for the new mapping.
            WachtOp(() => dgvMappings.DataSource is DataTable dt && dt.Select("ImportMappingID = " + mapping).Length == 1);
            frmZendatixImportCSV2020 frmImport = Wacht(frmSelect.OpenImportAsync(mapping));
            Assert.Equal(mapping, Convert.ToInt32(((ComboBox)frmImport.Controls["mcbImportMappings"]).SelectedValue));

            // Button CSV (Nieuw) below its file dialog: the chosen file read and shown as Nieuw does.
            DataGridView dgvImport = Veld<DataGridView>(frmImport, "dgvSelect");
            // The log appears first. Waiting for it means the CSV set below is what the grid holds
            // when Ververs runs.
            WachtOp(() => dgvImport.DataSource is DataTable); // the log shown on load
            DataTable dtCSV = new DataTable();
            Assert.True(Excel.ImportCSVtoDt(bestand, ref dtCSV));
            // The private fields that the CSV button sets after its dialog are filled by
            // reflection: the read rows, the file path and the flag that a CSV was read.
            typeof(frmZendatixImportCSV2020).GetField("dtImportCSV", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frmImport, dtCSV);
            typeof(frmZendatixImportCSV2020).GetField("CSVFileToImport", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frmImport, bestand);
            typeof(frmZendatixImportCSV2020).GetField("CSVFileImported", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frmImport, true);
            // Columns are cleared and regenerated so the grid shows the CSV's three columns
            // instead of the log's.
            dgvImport.Columns.Clear();
            dgvImport.AutoGenerateColumns = true;
            dgvImport.DataSource = dtCSV;

            // The import is run through Ververs. The button turning light green is taken as the
            // sign that it has finished.
            Button knImport = Veld<Button>(frmImport, "knZendatixVervers");
            Roep(frmImport, "Ververs");
            WachtOp(() => knImport.BackColor == Color.LightGreen);

            // Rows are read in insert order by ID. Because the table was emptied before the test,
            // exactly the three CSV lines are expected.
            DataTable dtIngelezen = TestBasis.Query("Select Datum, Bedrag, Naam from BS001" + ImportTabel + " order by ID");
            Assert.Equal(3, dtIngelezen.Rows.Count);
            Assert.Equal(new DateTime(2024, 12, 31), Convert.ToDateTime(dtIngelezen.Rows[0]["Datum"]));
            Assert.Equal(12.50m, Convert.ToDecimal(dtIngelezen.Rows[0]["Bedrag"]));
            Assert.Equal(1000.05m, Convert.ToDecimal(dtIngelezen.Rows[1]["Bedrag"]));
            Assert.Equal("Klaas", dtIngelezen.Rows[2]["Naam"].ToString());

            DataTable dtLog = TestBasis.Query("Select * from BSccZendatixCSVImportActions where ImportActionMappingID = @m", ("@m", mapping));
            Assert.Equal(1, dtLog.Rows.Count);
            Assert.Equal("BS001" + ImportTabel, dtLog.Rows[0]["ImportActionTable"].ToString());
            Assert.Equal(3, Convert.ToInt32(dtLog.Rows[0]["ImportActionNumberRecords"]));
            frmImport.Close();
            frmSelect.Close();
        }

        [Fact]
        public void ImportLog_ToontAlleenDeEigenVestigingMetMappingNaam()
        {
            int mapping = NieuweMapping("TSTLOG");
            TestBasis.Exec("Delete from BSccZendatixCSVImportActions where ImportActionMappingID = @m", ("@m", mapping));
            // Writes two log rows for one mapping: one for vestiging 1 (table BS001…, log1.csv)
            // and one for vestiging 2 (BS002…, log2.csv).
            foreach (int vestiging in new[] { 1, 2 })
            {
                TestBasis.Exec("Insert into BSccZendatixCSVImportActions (ImportActionTable, ImportActionMappingID, ImportActionNumberRecords, ImportActionNumberErrors, ImportActionDate, ImportActionVestiging, ImportActionFile) " +
                    "values (@t, @m, 3, 0, now(), @v, @f)", ("@t", "BS00" + vestiging + ImportTabel), ("@m", mapping), ("@v", vestiging), ("@f", "log" + vestiging + ".csv"));
            }

            var frmImport = new frmZendatixImportCSV2020();
            frmImport.Show();
            Veld<Button>(frmImport, "knInleesLog").PerformClick();
            DataGridView dgvLog = Veld<DataGridView>(frmImport, "dgvSelect");
            // The ImportMappingName column shows that the grid now holds the log joined with the
            // mapping names.
            WachtOp(() => dgvLog.DataSource is DataTable dt && dt.Columns.Contains("ImportMappingName"));
            DataRow[] regels = ((DataTable)dgvLog.DataSource).Select("ImportActionMappingID = " + mapping);
            // Only the vestiging 1 row may appear, carrying the mapping name TSTLOG.
            Assert.Single(regels);
            Assert.Equal("log1.csv", regels[0]["ImportActionFile"].ToString());
            Assert.Equal("TSTLOG", regels[0]["ImportMappingName"].ToString());
            frmImport.Close();
        }

        [Fact]
        public void ExportCategorie_ToegevoegdEnGetoondInSelectFormulier()
        {
            TestBasis.Exec("Delete from BS001ExportExcelCategorie where ExportExcelCategorieCode = 'TSTCAT'");
            var frmMaint = new FrmBSBExportExcelCategorieMaint();
            frmMaint.Show();
            frmMaint.Controls["tbCode"].Text = "tstcat";
            // The Leave handler is called directly, as moving focus out of the code box would,
            // with the form as sender; the save handler follows the same way.
            Roep(frmMaint, "tbCode_Leave", frmMaint, EventArgs.Empty);
            frmMaint.Controls["tbOmschrijving"].Text = "Testcategorie";
            Roep(frmMaint, "knBewaar_Click", frmMaint, EventArgs.Empty);
            // The ?. keeps the wait going while the row does not exist yet.
            WachtOp(() => TestBasis.Scalar("Select ExportExcelCategorieOmschrijving from BS001ExportExcelCategorie where ExportExcelCategorieCode = 'TSTCAT'")?.ToString() == "Testcategorie");

            var frmSelect = new FrmBSBExportExcelCategorieSelect();
            frmSelect.Show();
            DataGridView dgv = Veld<DataGridView>(frmSelect, "dgvSelect");
            WachtOp(() => dgv.Rows.Cast<DataGridViewRow>().Any(r => r.Cells["ExportExcelCategorieCode"].Value?.ToString() == "TSTCAT"));
            frmSelect.Close();
        }

        [Fact]
        public void ExportDefinitie_BewaardEnUitgevoerdNaarBestand()
        {
            TestBasis.Exec("Delete from BS001ExportExcel where Omschrijving = 'TSTEXPORT'");
            TestBasis.Exec("Delete from BS001ExportExcelCategorie where ExportExcelCategorieCode in ('TSTEXP1', 'TSTEXP2')");
            // The first description contains a semicolon, to check that the export quotes such a
            // field.
            TestBasis.Exec("Insert into BS001ExportExcelCategorie (ExportExcelCategorieCode, ExportExcelCategorieOmschrijving) values ('TSTEXP1', 'Een; met puntkomma'), ('TSTEXP2', 'Twee')");

            // Definieer Export Excel > Nieuw: the definition saved through its form fields.
            var frmSelect = new FrmBSBExportExcelSelect();
            frmSelect.Show();
            var frmMaint = new FrmBSBExportExcelMaint { pubfrmSelect = frmSelect };
            frmMaint.Show();
            Veld<TextBox>(frmMaint, "tbOmschrijving").Text = "TSTEXPORT";
            Veld<TextBox>(frmMaint, "tbSQLText").Text = "Select ExportExcelCategorieCode as Code, ExportExcelCategorieOmschrijving as Omschrijving from BS001ExportExcelCategorie where ExportExcelCategorieCode like 'TSTEXP%' order by 1";
            Veld<Button>(frmMaint, "knZendatixBewaar").PerformClick();
            // Volgnummer is assigned on save. The wait ends once the row exists, and the select
            // list must then show that number.
            WachtOp(() => TestBasis.Scalar("Select Volgnummer from BS001ExportExcel where Omschrijving = 'TSTEXPORT'") != null);
            int volgnummer = Convert.ToInt32(TestBasis.Scalar("Select Volgnummer from BS001ExportExcel where Omschrijving = 'TSTEXPORT'"));
            DataGridView dgv = Veld<DataGridView>(frmSelect, "dgvSelect");
            WachtOp(() => dgv.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToInt32(r.Cells["Volgnummer"].Value) == volgnummer));

            // Export (below its save dialog): the query's rows into the named file.
            string bestand = Path.Combine(Path.GetTempPath(), "tstexport.csv");
            // The old file is removed first, so the file read below can only come from this
            // export; File.Delete does nothing when the file is absent.
            File.Delete(bestand);
            Assert.True(Wacht(frmSelect.ExportAsync(volgnummer, bestand)));
            string[] regels = File.ReadAllLines(bestand);
            // The header comes from the query's aliases, and rows follow order by 1. The separator
            // is a semicolon, and the one field that contains a semicolon is wrapped in double
            // quotes.
            Assert.Equal(new[] { "Code;Omschrijving", "TSTEXP1;\"Een; met puntkomma\"", "TSTEXP2;Twee" }, regels);
            frmSelect.Close();
        }

        [Fact]
        public void ExportDefinitie_ToonWijzigBewaar_SluitDialoogEnLijstToontDeRij()
        {
            TestBasis.Exec("Delete from BS001ExportExcel where Omschrijving like 'TSTTOON%'");
            TestBasis.Exec("Insert into BS001ExportExcel (Omschrijving, SQLText, Actief, Toelichting, ExportExcelCategorie) values ('TSTTOON', 'Select 1', 1, '', 0)");
            var frmSelect = new FrmBSBExportExcelSelect();
            frmSelect.Show();
            DataGridView dgv = Veld<DataGridView>(frmSelect, "dgvSelect");
            Func<string, DataGridViewRow> regel = tekst => dgv.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells["Omschrijving"].Value?.ToString() == tekst);
            WachtOp(() => regel("TSTTOON") != null);

            // In the dialog that Toon opens, once it has loaded the definition: changed and Bewaar.
            FrmBSBExportExcelMaint frmMaint = null;
            // On each tick this finds the visible maintenance form, waits until TSTTOON has
            // loaded, then renames and saves. After the rename the guard fails, so Bewaar is
            // pressed only once.
            EventHandler inDialoog = (s, e) =>
            {
                frmMaint = frmMaint ?? Application.OpenForms.OfType<FrmBSBExportExcelMaint>().FirstOrDefault(f => f.Visible && Veld<TextBox>(f, "tbOmschrijving").Text == "TSTTOON");
                if (frmMaint == null || Veld<TextBox>(frmMaint, "tbOmschrijving").Text != "TSTTOON") return;
                Veld<TextBox>(frmMaint, "tbOmschrijving").Text = "TSTTOON gewijzigd";
                Veld<Button>(frmMaint, "knZendatixBewaar").PerformClick();
            };
            // A Windows Forms timer ticks through this thread's message loop, so it can act on the
            // dialog while the click that opened it is still being handled.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += inDialoog;
            timer.Start();
            try
            {
                // Toon clicked with the mouse: the grid raises its CellClick while it handles the click.
                KlikOpCel(dgv, dgv.Columns["knToon"].Index, regel("TSTTOON").Index);
                WachtOp(() => frmMaint != null && !frmMaint.Visible);
            }
            finally { timer.Dispose(); }
            // After the dialog closes, the list must show the renamed row.
            Assert.NotNull(regel("TSTTOON gewijzigd"));
            frmSelect.Close();
        }

        /// <summary>An ING file in the old layout: two statements, each closed by :62F: and :64:, and a blank last line.</summary>
        [Fact]
        public void MT940INGOud_TweeAfschriften_AlleMutaties()
        {
            string bestand = Path.Combine(Path.GetTempPath(), "tstmt940ing.txt");
            File.WriteAllText(bestand, ":940:\r\n:20:940S240101\r\n:25:NL12INGB0001234567\r\n:28C:1\r\n:60F:C240101EUR1000,00\r\n" +
                ":61:240102D956,90NTRF\r\n:86:Huur januari\r\n:62F:C240102EUR43,10\r\n:64:C240102EUR43,10\r\n" +
                ":20:940S240201\r\n:25:NL12INGB0001234567\r\n:28C:2\r\n:60F:C240201EUR43,10\r\n" +
                ":61:240202C357,51NTRF\r\n:86:Factuur 63494\r\n:62F:C240202EUR400,61\r\n:64:C240202EUR400,61\r\n\r\n");

            DataTable dt = ZendatixMT940Class.dt940INGOud(bestand);

            // D 956,90 gives -956.90 and C 357,51 gives 357.51. Amount is a double, so values are
            // rounded to 2 decimals before comparing.
            Assert.Equal(new[] { -956.90, 357.51 }, dt.Rows.Cast<DataRow>().Select(r => Math.Round((double)r["Amount"], 2)));
            Assert.Equal("Factuur 63494", dt.Rows[1]["Description"]);
        }

        [Fact]
        public void MT940Rabo_TweeMutaties_DebetEnCredit()
        {
            string bestand = Path.Combine(Path.GetTempPath(), "tstmt940.txt");
            // In :61:2401020102D956,9, 240102 is the value date (2 January 2024), 0102 the entry
            // date, D a debit and 956,9 the amount. The first row therefore holds D, -956.90 and
            // 2024-01-02.
            File.WriteAllText(bestand, ":940:\r\n:20:940S240101\r\n:25:NL12RABO0123456789\r\n:28C:1\r\n:60F:C240101EUR1000,00\r\n" +
                ":61:2401020102D956,9NTRFNONREF\r\n:86:Huur januari\r\n" +
                ":61:2401030103C357,51NTRFNONREF\r\n:86:Factuur 63494\r\nDubbele huur\r\n" +
                ":62F:C240103EUR400,61\r\n");

            DataTable dt = ZendatixMT940Class.dt940Rabo(bestand);

            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("D", dt.Rows[0]["DC"]);
            // xUnit's precision argument compares both doubles rounded to 2 decimals.
            Assert.Equal(-956.90, (double)dt.Rows[0]["Bedrag"], 2);
            Assert.Equal(new DateTime(2024, 1, 2), dt.Rows[0]["DatumMutatie"]);
            Assert.Equal("Huur januari", dt.Rows[0]["Omschrijving1"]);
            Assert.Equal(357.51, (double)dt.Rows[1]["Bedrag"], 2);
            // The second :86: runs onto a continuation line, and that line lands in Omschrijving2.
            Assert.Equal("Dubbele huur", dt.Rows[1]["Omschrijving2"]);
            // The account comes from the :25: line.
            Assert.Equal("NL12RABO0123456789", dt.Rows[1]["Rekening"]);
        }
    }
}
