/*
 * Runs the right-click menu options of ZendatixDataGridView, and the drawing and storing of a
 * checkbox column, on the program's own forms and on a bare host form. The menu handlers are
 * non-public, so MenuOptie reaches them by reflection with a fresh menu item as sender, just as a
 * click would. Grids are found under the control name dgvSelect. The width test switches
 * Program.Gebruiker to a fixed test user and restores it in finally, and counts that user's saved
 * rows through TestBasis' database helpers. Fills and saves are asynchronous, so each check waits
 * in WachtOp until the grid or the table has reached the expected state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static RenteNix.Tests.TestBasis;

namespace RenteNix.Tests
{
    /// <summary>
    /// F2: the right-click menu of ZendatixDataGridView (column widths in BS001KolomBreedtes, CSV to
    /// the clipboard) and its staff item Analyse DGV. The menu items' handlers are run as the menu
    /// runs them; the grids sit on the program's own select forms.
    /// </summary>
    public class GridTests
    {
        /// <summary>
        /// The width test deletes every BS001KolomBreedtes row of this name before it starts, so
        /// widths saved under the same name by anyone else would be lost.
        /// </summary>
        private const string TestGebruiker = "GridTestGebruiker";

        /// <summary>
        /// xUnit creates a new instance for every test, so Init and the UI synchronization context
        /// are set up again before each one.
        /// </summary>
        public GridTests()
        {
            TestBasis.Init();
            // The forms' async fills continue on the UI thread, as in the program.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        private static void MenuOptie(ZendatixDataGridView dgv, string handler)
        {
            // Finds a non-public instance method by name and calls it with a new ToolStripMenuItem
            // and EventArgs.Empty, the sender and arguments of a Click handler. If the name is
            // misspelled, GetMethod returns null and the Invoke throws a NullReferenceException.
            typeof(ZendatixDataGridView).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(dgv, new object[] { new ToolStripMenuItem(), EventArgs.Empty });
        }

        private static ZendatixDataGridView Grid(Form form)
        {
            // The Controls indexer searches only the form's direct children, so the grid must sit
            // on the form itself; if no control has that name, null is returned and the cast
            // passes it on.
            return (ZendatixDataGridView)form.Controls["dgvSelect"];
        }

        /// <summary>A grid on a plain form, with the given columns bound to dt.</summary>
        private static ZendatixDataGridView LosGrid(DataTable dt)
        {
            // The grid is named dgvSelect so that Grid finds it; the grid name is also what the
            // width rows store.
            var host = new Form { Name = "FrmGridTest" };
            var dgv = new ZendatixDataGridView { Name = "dgvSelect" };
            host.Controls.Add(dgv);
            host.Show();
            dgv.DataSource = dt;
            return dgv;
        }

        private static FrmZendatixToonTabel ToonTabel()
        {
            // Two string columns with one row; the two column names are the ones the width test
            // sets and reads back.
            var dt = new DataTable();
            dt.Columns.Add("Code", typeof(string));
            dt.Columns.Add("Omschrijving", typeof(string));
            dt.Rows.Add("A1", "Eerste");
            var frm = new FrmZendatixToonTabel { pubSQL = "GridTests", pubdtTabelTeTonen = dt };
            frm.Show();
            // The form fills its grid asynchronously, so the helper waits until both columns exist
            // before it returns the form.
            WachtOp(() => Grid(frm).Columns.Count == 2);
            return frm;
        }

        private static int AantalBewaard()
        {
            // Widths are counted per user and per computer, so rows this user left on other
            // machines are not counted here.
            return Convert.ToInt32(TestBasis.Scalar("Select count(*) from BS001KolomBreedtes where KolomBreedteGebruiker = @g and KolomBreedteComputer = @c",
                ("@g", TestGebruiker), ("@c", Environment.MachineName)));
        }

        /// <summary>
        /// A TINYINT flag (read as SByte) in a Zendatix checkbox column of Formuliervelden: a stored 1 is drawn
        /// otherwise than a 0, and a click stores 0 or 1 of the column's type.
        /// </summary>
        [Fact]
        public void VinkjesKolom_OpgeslagenEenAangevinkt_KlikBewaartGetal()
        {
            // Rows left by an earlier run are removed first, so the form shows only the two rows
            // inserted below.
            TestBasis.Exec("Delete from BSccFormulierVelden where FormVeldFormulier = 'AAAGridVinkje'");
            // Two fields of one form: FormKeyVeld is 1 in the first and 0 in the second.
            TestBasis.Exec("Insert into BSccFormulierVelden (FormVeldNummer, FormVeldFormulier, FormVeldTabel, FormVeldTabelVeld, FormKeyVeld) " +
                "values (99801, 'AAAGridVinkje', 'T', 'A', 1), (99802, 'AAAGridVinkje', 'T', 'B', 0)");
            try
            {
                using (var form = new ZendatixFormulierVelden())
                {
                    form.Show();
                    ZendatixDataGridView dgv = Grid(form);
                    // Waits until the async fill has created the column and brought in the rows.
                    WachtOp(() => dgv.Columns.Contains("FormKeyVeld") && dgv.Rows.Count > 1);
                    int kolom = dgv.Columns["FormKeyVeld"].Index;
                    // Renders the whole grid to a bitmap, cuts out the display rectangle of the
                    // cell in column kolom and row rij, and joins the ARGB value of every pixel
                    // into one string. Two cells therefore compare equal only if they look
                    // identical; ClearSelection first keeps selection highlighting from making
                    // them differ.
                    Func<int, string> beeld = rij =>
                    {
                        dgv.ClearSelection();
                        var bmp = new Bitmap(dgv.Width, dgv.Height);
                        dgv.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                        Rectangle cel = dgv.GetCellDisplayRectangle(kolom, rij, false);
                        return string.Join(",", from x in Enumerable.Range(cel.X, cel.Width) from y in Enumerable.Range(cel.Y, cel.Height) select bmp.GetPixel(x, y).ToArgb());
                    };
                    // The stored 1 and the stored 0 must give different pictures in the same
                    // column.
                    Assert.NotEqual(beeld(0), beeld(1));

                    foreach (int rij in new[] { 0, 1 })
                    {
                        // The cell is made current before the click, so the content click acts on
                        // the cell that is being edited.
                        dgv.CurrentCell = dgv.Rows[rij].Cells[kolom];
                        Roep(dgv.CurrentCell, "OnContentClick", new DataGridViewCellEventArgs(kolom, rij));
                        // EndEdit commits the toggled value from the cell into the bound DataRow
                        // before the table is read.
                        dgv.EndEdit();
                    }
                    DataTable dt = (DataTable)dgv.DataSource;
                    // Each click flips the stored value, so row 0 going from 1 to 0 and row 1 from
                    // 0 to 1 gives {0, 1}. The values must be sbyte, the column's type: with
                    // object equality, a boxed int 0 or a bool would not equal (sbyte)0.
                    Assert.Equal(new object[] { (sbyte)0, (sbyte)1 }, new[] { dt.Rows[0]["FormKeyVeld"], dt.Rows[1]["FormKeyVeld"] });
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the test rows never remain in
                // BSccFormulierVelden.
                TestBasis.Exec("Delete from BSccFormulierVelden where FormVeldFormulier = 'AAAGridVinkje'");
            }
        }

        [Fact]
        public void KolomBreedte_BewaardEnBijVolgendeOpenenTerug_ResetWist()
        {
            string gebruiker = Program.Gebruiker;
            // Widths are saved under the current Program.Gebruiker, so the test user is set here
            // and the real one is put back in finally.
            Program.Gebruiker = TestGebruiker;
            try
            {
                // Starts from an empty set, so the count of 2 below can only come from this save.
                TestBasis.Exec("Delete from BS001KolomBreedtes where KolomBreedteGebruiker = @g", ("@g", TestGebruiker));

                var eerste = ToonTabel();
                Grid(eerste).Columns["Code"].Width = 77;
                Grid(eerste).Columns["Omschrijving"].Width = 133;
                MenuOptie(Grid(eerste), "OptieKolomBreedte");
                // The save completes asynchronously; the test waits for both rows (77 and 133)
                // before closing the form.
                WachtOp(() => AantalBewaard() == 2);
                eerste.Close();

                DataTable bewaard = TestBasis.Query("Select * from BS001KolomBreedtes where KolomBreedteGebruiker = @g order by KolomBreedteKolomNaam", ("@g", TestGebruiker));
                Assert.Equal(new[] { "Code", "Omschrijving" }, bewaard.Rows.Cast<DataRow>().Select(r => r["KolomBreedteKolomNaam"].ToString()));
                Assert.Equal(new[] { 77, 133 }, bewaard.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["KolomBreedteBreedte"])));
                // Each row also records the form name and the grid name, which identify the set
                // when it is read back.
                Assert.Equal(eerste.Name, bewaard.Rows[0]["KolomBreedteFormulier"].ToString());
                Assert.Equal("dgvSelect", bewaard.Rows[0]["KolomBreedteDataGridView"].ToString());

                // A second form of the same kind opens with the saved widths already applied.
                var tweede = ToonTabel();
                Assert.Equal(77, Grid(tweede).Columns["Code"].Width);
                Assert.Equal(133, Grid(tweede).Columns["Omschrijving"].Width);

                // Saving again replaces the set instead of adding to it; Reset removes it.
                Grid(tweede).Columns["Code"].Width = 90;
                MenuOptie(Grid(tweede), "OptieKolomBreedte");
                // Waits until exactly one row holds 90 and the total is still 2. An appending save
                // would give three rows; a replacing save gives Code 90 and Omschrijving 133.
                WachtOp(() => Convert.ToInt32(TestBasis.Scalar("Select count(*) from BS001KolomBreedtes where KolomBreedteGebruiker = @g and KolomBreedteBreedte = 90", ("@g", TestGebruiker))) == 1 && AantalBewaard() == 2);
                Assert.Equal(2, AantalBewaard());
                MenuOptie(Grid(tweede), "OptieKolomBreedteReset");
                // Reset is asserted without waiting, so the rows must already be gone by the time
                // the handler returns.
                Assert.Equal(0, AantalBewaard());
                tweede.Close();
            }
            finally
            {
                // Restores the user even when an assertion above fails, so later tests run under
                // the real user again.
                Program.Gebruiker = gebruiker;
            }
        }

        [Fact]
        public void CSVNaarKlembord_KoppenVanGrid_ZonderZendatixEnLosseKolommen()
        {
            var dt = new DataTable();
            dt.Columns.Add("KlantCode", typeof(string));
            dt.Columns.Add("KlantNaam", typeof(string));
            dt.Columns.Add("KlantIntern", typeof(string));
            dt.Columns.Add("KlantLos", typeof(string));
            dt.Rows.Add("K1", "Jansen", "geheim", "los");
            ZendatixDataGridView dgv = LosGrid(dt);
            // Only these three columns are added through AddTekstKolom. KlantLos stays a column
            // the grid generated from the table itself.
            Formulieren.AddTekstKolom(dgv, "KlantCode", "Code", "KlantCode", 10, 0);
            Formulieren.AddTekstKolom(dgv, "KlantNaam", "Naam", "KlantNaam", 20, 0);
            // This column is added with width -1; the expected CSV leaves it out.
            Formulieren.AddTekstKolom(dgv, "KlantIntern", "Intern", "KlantIntern", -1, 0);
            // Cleared first, so any text left from earlier cannot make the assertion pass.
            Clipboard.Clear();

            MenuOptie(dgv, "OptieCSVNaarKlembord");

            // Quotes are stripped and empty lines dropped, so only the separators and values are
            // compared.
            string[] regels = Clipboard.GetText().Replace("\"", "").Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            dgv.FindForm().Close();
            // Headers are the grid's header texts (Code, Naam), separated by semicolons.
            // KlantIntern, with width -1, and the self-generated KlantLos column both stay out of
            // the header and the data line.
            Assert.Equal(new[] { "Code;Naam", "K1;Jansen" }, regels);
        }

        [Fact]
        public void ToonVerborgenKolommen_SmalleKolomBreed_ZendatixVinkjesKolomBlijftWeg()
        {
            ZendatixDataGridView dgv = LosGrid(new DataTable());
            // An ordinary narrow column, which the option must widen.
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "KolSmal", Width = 20 });
            // A Zendatix checkbox column with ZendatixZendatixBreedte set, which the option must
            // leave narrow.
            dgv.Columns.Add(new ZendatixDataGridViewCheckBoxColumn { Name = "KolVinkje", Width = 20, ZendatixZendatixBreedte = true });

            MenuOptie(dgv, "OptieToonVerborgenKolommen");

            // Both widths are read before the form closes, so a failed assertion does not leave
            // the form open.
            int smal = dgv.Columns["KolSmal"].Width, vinkje = dgv.Columns["KolVinkje"].Width;
            dgv.FindForm().Close();
            // The narrow plain column is widened from 20 to exactly 100.
            Assert.Equal(100, smal);
            Assert.True(vinkje <= 5);
        }

        [Fact]
        public void AnalyseDGV_ToontAlleenZendatixKolommenMetHunInstellingen()
        {
            ZendatixDataGridView dgv = LosGrid(new DataTable());
            // Two columns added through AddTekstKolom, with widths 10 and 0; the third is a plain
            // DataGridViewTextBoxColumn.
            Formulieren.AddTekstKolom(dgv, "KolCode", "Code", "Code", 10, 0);
            Formulieren.AddTekstKolom(dgv, "KolVerborgen", "Verborgen", "Verborgen", 0, 0);
            dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = "KolGewoon", DataPropertyName = "Gewoon" });

            var analyse = new FrmZendatixDGVAnalyse { pubDGVToAnalyze = dgv };
            analyse.Show();
            ZendatixDataGridView resultaat = Grid(analyse);
            // The analysis form fills its own dgvSelect asynchronously; waiting for two rows also
            // shows that KolGewoon was not listed.
            WachtOp(() => resultaat.Columns.Contains("Naam") && resultaat.Rows.Count == 2);

            DataTable dt = (DataTable)resultaat.DataSource;
            // The result table is kept in dt, so both forms can be closed before the assertions.
            analyse.Close();
            dgv.FindForm().Close();
            // Rows come in the order the columns were added. DataProperty holds the property given
            // to AddTekstKolom (Code), and ZendatixVeld is false for the width-10 column and true
            // for the width-0 one.
            Assert.Equal(new[] { "KolCode", "KolVerborgen" }, dt.Rows.Cast<DataRow>().Select(r => r["Naam"].ToString()));
            Assert.Equal("Code", dt.Rows[0]["DataProperty"]);
            Assert.False((bool)dt.Rows[0]["ZendatixVeld"]);
            Assert.True((bool)dt.Rows[1]["ZendatixVeld"]);
        }
    }
}
