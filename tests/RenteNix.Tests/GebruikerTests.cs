/*
 * Exercises login, two-factor checks, password administration, rights, rights categories and
 * branches against the shared test database, using rows whose names and codes start with TST.
 * xUnit builds a new instance for each test, so the constructor snapshots Program's static login
 * state and clears leftover TST rows, and Dispose clears them again and restores that state, since
 * the login test changes who is logged in. Forms are shown and driven through named controls found
 * with Veld, private handlers are called with Roep, and WachtOp pumps until the form's own async
 * work reaches a condition before asserting it. ControleerInlog is called directly through Inlog,
 * where a null row means a refused login.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using static RenteNix.Tests.TestBasis;

namespace RenteNix.Tests
{
    /// <summary>
    /// Login, Wachtwoord gebruiker, bevoegdheden and vestigingen.
    /// Test rows use names and codes starting with TST.
    /// </summary>
    public class GebruikerTests : IDisposable
    {
        /// <summary>
        /// Program's login state as it was before the test; Dispose writes it back so a test that
        /// logs in leaves no user, branch or initials behind for later tests.
        /// </summary>
        private readonly bool zendatixMedewerker;
        private readonly string gebruiker;
        private readonly int vestiging;
        private readonly string vestigingString;
        private readonly string initials;

        public GebruikerTests()
        {
            TestBasis.Init();
            zendatixMedewerker = Program.ZendatixMedewerker;
            gebruiker = Program.Gebruiker;
            vestiging = Program.Vestiging;
            vestigingString = Program.VestigingString;
            initials = Program.Initials;
            // Clearing before as well as after keeps rows left by a run that stopped before
            // Dispose from affecting this test.
            Opruimen();
        }

        public void Dispose()
        {
            Opruimen();
            Program.ZendatixMedewerker = zendatixMedewerker;
            Program.Gebruiker = gebruiker;
            Program.Vestiging = vestiging;
            Program.VestigingString = vestigingString;
            Program.Initials = initials;
        }

        private static void Opruimen()
        {
            // Order matters: grants and category-branch links go before the rights, categories and
            // users they point to, and the subquery on category codes must run before the
            // categories themselves are deleted.
            TestBasis.Exec("Delete from BSccGebruikersBevoegdheden where Gebruikersnaam like 'TST%'");
            TestBasis.Exec("Delete from BSccGebruikers where Gebruikersnaam like 'TST%'");
            TestBasis.Exec("Delete from BSccBevoegdheidCategorieVestiging where BevoegdheidCategorieNummer in (Select CategorieNummer from BSccBevoegdheidCategorieen where CategorieCode like 'TST%')");
            TestBasis.Exec("Delete from BSccBevoegdheden where BevoegdheidCode like 'TST%'");
            TestBasis.Exec("Delete from BSccBevoegdheidCategorieen where CategorieCode like 'TST%'");
            TestBasis.Exec("Delete from BSccVestigingen where VestigingNaam like 'TST%'");
        }

        private static void NieuweGebruiker(string naam, string wachtwoord, string secret = null, bool actief = true, bool wijzigWachtwoord = false)
        {
            // The password is stored as the SQL md5 of the plain text, which the login checks and
            // the hash shown on the password form are compared against; the column name starting
            // with a digit is quoted with backticks.
            TestBasis.Exec("Insert into BSccGebruikers (Gebruikersnaam, Wachtwoord, Actief, Vestiging, Initialen, `2FactorSecret`, WijzigWachtwoord) values (@naam, md5(@ww), @actief, 1, 'TST', @secret, @wijzig)",
                ("@naam", naam), ("@ww", wachtwoord), ("@secret", secret), ("@actief", actief), ("@wijzig", wijzigWachtwoord));
        }

        /// <summary>Lets the form's own async work run (message loop) until klaar holds.</summary>
        private static void WachtOp(Func<bool> klaar)
        {
            TestBasis.WachtOp(klaar);
            // Asserting again makes the test fail here if the condition still does not hold once
            // waiting stops.
            Assert.True(klaar());
        }

        private static DataRow Inlog(string naam, string wachtwoord, string code, bool zonderTwoFactor)
        {
            return Wacht(clWachtwoordGebruiker.ControleerInlog(naam, wachtwoord, code, zonderTwoFactor));
        }

        private static int RegelVan(DataGridView dgv, string kolom, object waarde)
        {
            // Finds a grid row by comparing cell text with waarde.ToString(), so the int 99901
            // matches a cell holding "99901"; First throws when no row matches.
            return dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells[kolom].Value?.ToString() == waarde.ToString()).Index;
        }

        [Fact]
        public void Inloggen_WijzigWachtwoordEnFoutWachtwoordWeigerenGoedWachtwoordZetGebruikerEnVestiging()
        {
            NieuweGebruiker("TSTWIJZIG", "Tijdelijk01!", wijzigWachtwoord: true);
            // Cleared so that any login the form completes shows up in Program.Gebruiker.
            Program.Gebruiker = "";
            using (FrmWachtWoordInvoer form = new FrmWachtWoordInvoer())
            {
                form.Show();
                TextBox tbWachtwoord = Veld<TextBox>(form, "tbWachtwoord");

                // A temporary password must be changed first; closing FrmChangePassword unchanged refuses the login.
                Veld<TextBox>(form, "tbGebruiker").Text = "TSTWIJZIG";
                tbWachtwoord.Text = "Tijdelijk01!";
                // The static flag is raised before the click, and the wait ends once the form code
                // resets it to false.
                FrmWachtWoordInvoer.ChildMessage = true;
                Veld<Button>(form, "knInloggen").PerformClick();
                WachtOp(() => !FrmWachtWoordInvoer.ChildMessage);
                Assert.False(form.IsDisposed);
                Assert.Equal("", Program.Gebruiker);

                // Relies on a zendatix user in the test database whose password is Welkom01!; the
                // wrong password here makes the form empty the password box, which is the signal
                // waited for.
                Veld<TextBox>(form, "tbGebruiker").Text = "zendatix";
                tbWachtwoord.Text = "Welkom02!";
                Veld<Button>(form, "knInloggen").PerformClick();
                WachtOp(() => tbWachtwoord.Text == "");
                Assert.False(form.IsDisposed);
                Assert.Equal("", Program.Gebruiker);

                // A correct login closes the form with OK, after which Program holds the user,
                // branch 1 both as a number and as the three-digit string "001", and the staff
                // flag.
                tbWachtwoord.Text = "Welkom01!";
                Veld<Button>(form, "knInloggen").PerformClick();
                WachtOp(() => form.IsDisposed);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal("zendatix", Program.Gebruiker);
            Assert.Equal(1, Program.Vestiging);
            Assert.Equal("001", Program.VestigingString);
            Assert.True(Program.ZendatixMedewerker);
        }

        [Fact]
        public void Inlogcontrole_TweeFactorCodeVanClTwoFactorBehalveBijWijzigGebruikerEnGeenInactieveGebruiker()
        {
            const string secret = "tst2factor1";
            NieuweGebruiker("TST2FA", "Geheim01!", secret);
            // An inactive user is refused even when the second factor is skipped.
            NieuweGebruiker("TSTUIT", "Geheim01!", actief: false);
            Assert.Null(Inlog("TSTUIT", "Geheim01!", "", true));
            // The code for the current 30-second step: seconds since the epoch are truncated to a
            // long and divided by 30, so 95 seconds gives step 3.
            string code = clTwoFactor.GetPassword(secret, (long)(DateTime.UtcNow - clTwoFactor.UNIX_EPOCH).TotalSeconds / 30L);
            // Shifting by 500000 modulo a million always yields a different six-digit code, for
            // example 123456 becomes 623456 and 700000 becomes 200000.
            string fouteCode = ((Convert.ToInt32(code) + 500000) % 1000000).ToString("000000");

            // With the second factor required, an empty or wrong code is refused and the right one
            // accepted; with it skipped an empty code passes, but a wrong password is refused even
            // with a valid code.
            Assert.Null(Inlog("TST2FA", "Geheim01!", "", false));
            Assert.Null(Inlog("TST2FA", "Geheim01!", fouteCode, false));
            Assert.NotNull(Inlog("TST2FA", "Geheim01!", code, false));
            Assert.NotNull(Inlog("TST2FA", "Geheim01!", "", true));
            Assert.Null(Inlog("TST2FA", "Geheim02!", code, true));
        }

        [Fact]
        public void WachtwoordGebruiker_TijdelijkWachtwoordGezetEnTeruggezet()
        {
            NieuweGebruiker("TSTWW", "Oud01!");
            using (FrmZendatixGebruikerWachtwoord form = new FrmZendatixGebruikerWachtwoord())
            {
                form.Show();
                Veld<TextBox>(form, "tbGebruiker").Text = "TSTWW";
                // Leaving the user box loads the stored hash into tbHuidigWachtwoord, which must
                // match PhpCompatible.Md5Hash of the plain password for the SQL md5 used at
                // insert.
                Roep(form, "tbGebruiker_Leave", form, EventArgs.Empty);
                Assert.Equal(RenteNixs.PhpCompatible.Md5Hash("Oud01!"), Veld<TextBox>(form, "tbHuidigWachtwoord").Text);

                Veld<TextBox>(form, "tbTijdelijkWachtwoord").Text = "Tijdelijk01!";
                // After a temporary password is set, only that password logs in.
                Veld<Button>(form, "knWijzigWachtwoord").PerformClick();
                Assert.NotNull(Inlog("TSTWW", "Tijdelijk01!", "", true));
                Assert.Null(Inlog("TSTWW", "Oud01!", "", true));

                Button knZetTerug = Veld<Button>(form, "knZetTerug");
                knZetTerug.PerformClick();
                // The button turning light green is the sign that restoring has finished; then
                // only the old password logs in again.
                WachtOp(() => knZetTerug.BackColor == Color.LightGreen);
                Assert.NotNull(Inlog("TSTWW", "Oud01!", "", true));
                Assert.Null(Inlog("TSTWW", "Tijdelijk01!", "", true));
            }
        }

        [Fact]
        public void Bevoegdheid_CategorieEnBevoegdheidAangemaaktAanGebruikerToegekendGevondenOpCategorie()
        {
            // A category typed into the grid and saved.
            using (FrmZendatixBevoegdheidCategorieSelect form = new FrmZendatixBevoegdheidCategorieSelect())
            {
                form.Show();
                ZendatixDataGridView dgvSelect = Veld<ZendatixDataGridView>(form, "dgvSelect");
                // Waits until the grid is bound to its DataTable, since the new row is read
                // through a DataRowView below.
                WachtOp(() => dgvSelect.DataSource is DataTable);
                Veld<Button>(form, "knZendatixNieuw").PerformClick();
                // Nieuw leaves the current row on the added row, so its values can be set on the
                // underlying DataRow directly before Ververs saves it.
                DataRow nieuw = ((DataRowView)dgvSelect.CurrentRow.DataBoundItem).Row;
                nieuw["CategorieCode"] = "TSTCAT";
                nieuw["CategorieOmschrijving"] = "TST categorie";
                Veld<Button>(form, "knZendatixVervers").PerformClick();
                WachtOp(() => TestBasis.Scalar("Select count(*) from BSccBevoegdheidCategorieen where CategorieCode = 'TSTCAT'").ToString() == "1");
            }
            int categorie = Convert.ToInt32(TestBasis.Scalar("Select CategorieNummer from BSccBevoegdheidCategorieen where CategorieCode = 'TSTCAT'"));
            // A category created through this form is expected to have CategorieVestiging 1.
            Assert.Equal(1, Convert.ToInt32(TestBasis.Scalar("Select CategorieVestiging from BSccBevoegdheidCategorieen where CategorieCode = 'TSTCAT'")));

            // A right in that category through the maintenance form that Nieuw opens.
            using (FrmZendatixBevoegdhedenMaint form = new FrmZendatixBevoegdhedenMaint { pubBevoegdheidCategorie = categorie })
            {
                form.Show();
                // Typing starts only after the combo has selected the category passed in
                // pubBevoegdheidCategorie, so the saved right gets that category, as checked after
                // the form closes.
                WachtOp(() => form.Controls["mcbBevoegdheidCategorie"] is Edneeis.Controls.MultiColumnComboBox mcb && mcb.SelectedIndex > -1);
                Veld<TextBox>(form, "tbBevoegdheidCode").Text = "TSTBEV";
                Veld<TextBox>(form, "tbBevoegdheidText").Text = "TST bevoegdheid";
                Veld<Button>(form, "knZendatixBewaar").PerformClick();
                WachtOp(() => TestBasis.Scalar("Select count(*) from BSccBevoegdheden where BevoegdheidCode = 'TSTBEV'").ToString() == "1");
            }
            Assert.Equal(categorie, Convert.ToInt32(TestBasis.Scalar("Select CategorieNummer from BSccBevoegdheden where BevoegdheidCode = 'TSTBEV'")));

            // Granted to a user on the user's maintenance form, then taken away again.
            NieuweGebruiker("TSTGEB", "Gebruiker01!");
            Assert.False(Wacht(clBevoegdheden.BevoegdheidCategorie("TSTCAT", "TSTGEB")));
            // Grants and then revokes, with a fresh form each time; the checkbox is found on the
            // tab named tab plus the category code and is named cb plus the right code.
            foreach (bool toekennen in new[] { true, false })
            {
                using (FrmZendatixGebruikerMaint form = new FrmZendatixGebruikerMaint { pubGebruikersnaam = "TSTGEB" })
                {
                    form.Show();
                    TabControl tcBevoegdheden = Veld<TabControl>(form, "tcBevoegdheden");
                    CheckBox cbBevoegdheid = tcBevoegdheden.TabPages["tabTSTCAT"].Controls["cbTSTBEV"] as CheckBox;
                    // The checkbox starts at the opposite of the value about to be set, so each
                    // pass really changes it.
                    Assert.Equal(!toekennen, cbBevoegdheid.Checked);
                    // The user name box being disabled marks that loading the existing user has
                    // finished before the box is changed.
                    WachtOp(() => !Veld<TextBox>(form, "tbGebruikersnaam").Enabled);
                    cbBevoegdheid.Checked = toekennen;
                    Veld<Button>(form, "knZendatixBewaar").PerformClick();
                    WachtOp(() => form.IsDisposed);
                }
                Assert.Equal(toekennen, Wacht(clBevoegdheden.BevoegdheidCategorie("TSTCAT", "TSTGEB")));
            }
            // Revoking leaves exactly one row for the user rather than none.
            Assert.Equal(1, Convert.ToInt32(TestBasis.Scalar("Select count(*) from BSccGebruikersBevoegdheden where Gebruikersnaam = 'TSTGEB'")));
        }

        [Fact]
        public void VestigingCategorie_CategorieAanVestigingToegekend()
        {
            TestBasis.Exec("Insert into BSccBevoegdheidCategorieen (CategorieNummer, CategorieCode, CategorieOmschrijving, CategorieVolgorde, CategorieVestiging) values (99901, 'TSTCV', 'TST per vestiging', 0, 0)");
            TestBasis.Exec("Insert into BSccBevoegdheden (BevoegdheidNummer, CategorieNummer, BevoegdheidCode, BevoegdheidText, BevoegdheidActief) values (99901, 99901, 'TSTCVB', 'TST', 1)");
            NieuweGebruiker("TSTCV", "Gebruiker01!");
            TestBasis.Exec("Insert into BSccGebruikersBevoegdheden (Gebruikersnaam, BevoegdheidNummer, BevoegdheidGranted) values ('TSTCV', 99901, 1)");
            // Although the user holds the right in this category, created with CategorieVestiging
            // 0, the check is false until the category is granted to branch 1 on the form.
            Assert.False(Wacht(clBevoegdheden.BevoegdheidCategorie("TSTCV", "TSTCV")));

            using (FrmZendatixBevoegdheidCategorieVestiging form = new FrmZendatixBevoegdheidCategorieVestiging())
            {
                form.Show();
                Edneeis.Controls.MultiColumnComboBox mcbVestigingen = null;
                // The assignment inside the lambda keeps the combo found on the pass that ends the
                // wait.
                WachtOp(() => (mcbVestigingen = form.Controls["mcbVestigingen"] as Edneeis.Controls.MultiColumnComboBox) != null && mcbVestigingen.Items.Count > 0);
                ZendatixDataGridView dgvSelect = Veld<ZendatixDataGridView>(form, "dgvSelect");
                mcbVestigingen.SelectedValue = 1;
                // The wait ends once the grid shows the toggle column and the 99901 row for the
                // chosen branch.
                WachtOp(() => dgvSelect.Columns.Contains("knToggle") && dgvSelect.Rows.Cast<DataGridViewRow>().Any(r => r.Cells["CategorieNummer"].Value?.ToString() == "99901"));

                // The first click stores the branch's row (not granted), the second flips it.
                int kolom = dgvSelect.Columns["knToggle"].Index;
                Roep(form, "dgvSelect_CellClick", dgvSelect, new DataGridViewCellEventArgs(kolom, RegelVan(dgvSelect, "CategorieNummer", 99901)));
                // A BCVNummer other than "0" marks that the row was stored; the row is looked up
                // again by number rather than by its earlier index.
                WachtOp(() => dgvSelect.Rows[RegelVan(dgvSelect, "CategorieNummer", 99901)].Cells["BCVNummer"].Value?.ToString() != "0");
                Assert.Equal(0, Convert.ToInt32(TestBasis.Scalar("Select BevoegdheidCategorieVestigingGranted from BSccBevoegdheidCategorieVestiging where BevoegdheidCategorieNummer = 99901 and BevoegdheidVestigingNummer = 1")));

                Roep(form, "dgvSelect_CellClick", dgvSelect, new DataGridViewCellEventArgs(kolom, RegelVan(dgvSelect, "CategorieNummer", 99901)));
                WachtOp(() => Convert.ToInt32(TestBasis.Scalar("Select BevoegdheidCategorieVestigingGranted from BSccBevoegdheidCategorieVestiging where BevoegdheidCategorieNummer = 99901 and BevoegdheidVestigingNummer = 1")) == 1);
            }
            // With the category granted to branch 1, the user, whose branch is 1, now passes the
            // check.
            Assert.True(Wacht(clBevoegdheden.BevoegdheidCategorie("TSTCV", "TSTCV")));
        }

        [Fact]
        public void Vestigingen_NieuweVestigingInGridToegevoegd()
        {
            // Onderhoud > Vestigingen looks the form up by name in Program.Applicatie's namespace.
            Assert.Contains(typeof(Program).Assembly.GetTypes(), t => t.Namespace == Program.Applicatie && t.Name == "FrmTemplateVestigingSelect");
            // Makes sure the grid has at least two rows; ignore keeps the insert from failing when
            // number 99 already exists.
            TestBasis.Exec("Insert ignore into BSccVestigingen (VestigingNummer, VestigingNaam, VestigingActief) values (99, 'TST tweede vestiging', 1)");
            // The new branch is expected to get the number one above this maximum, for example 100
            // when the highest is 99.
            int hoogste = Convert.ToInt32(TestBasis.Scalar("Select ifnull(max(VestigingNummer), 0) from BSccVestigingen"));

            using (FrmTemplateVestigingSelect form = new FrmTemplateVestigingSelect())
            {
                form.Show();
                ZendatixDataGridView dgvSelect = Veld<ZendatixDataGridView>(form, "dgvSelect");
                WachtOp(() => dgvSelect.DataSource is DataTable);
                // Nieuw in a grid of two or more rows: an empty row in the table, the current cell on it, typed in.
                Veld<Button>(form, "knZendatixNieuw").PerformClick();
                DataRow nieuw = ((DataRowView)dgvSelect.CurrentRow.DataBoundItem).Row;
                Assert.Equal(DataRowState.Added, nieuw.RowState);
                dgvSelect.CurrentCell = dgvSelect.CurrentRow.Cells["VestigingNaam"];
                dgvSelect.BeginEdit(true);
                dgvSelect.EditingControl.Text = "TST vestiging";
                // Tab through ProcessDialogKey moves off the cell, ending the edit so that the
                // typed name reaches the DataRow before Ververs saves.
                TestBasis.Roep(dgvSelect, "ProcessDialogKey", Keys.Tab);
                Veld<Button>(form, "knZendatixVervers").PerformClick();
                WachtOp(() => TestBasis.Scalar("Select count(*) from BSccVestigingen where VestigingNaam = 'TST vestiging'").ToString() == "1");
            }
            DataRow vestiging = TestBasis.Query("Select * from BSccVestigingen where VestigingNaam = 'TST vestiging'").Rows[0];
            Assert.Equal(hoogste + 1, Convert.ToInt32(vestiging["VestigingNummer"]));
            // A branch added this way is active.
            Assert.True(Convert.ToBoolean(vestiging["VestigingActief"]));
        }
    }
}
