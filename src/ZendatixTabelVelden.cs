/*
 * Edits the field definitions kept in the MySQL table named by Program.pubNaamTabelVeldenTabel.
 * The whole table is read once into a cache through the dtTabelVeldenTabel property. The rows for
 * the table chosen in a multi-column combo box are copied into dtTabelVelden, bound to the grid
 * DgvTabelVelden, checked row by row and saved back through Formulieren. Leaving the combo box
 * drives the main path: mcbTabellenLeave sets TabelNaamSelected, fills the code-generation log
 * grid, awaits VerwerkTabelVelden, then calls VulDGV and AantalTabellen. Assigning a new empty
 * DataTable to dtTabelVeldenTabel drops the cache, so the next read loads it again from the
 * database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security;
using System.Threading.Tasks;
using System.Windows.Forms;
using Edneeis.Controls;
using RenteNix.DataLayer.TabelVelden;
using static RenteNix.ZendatixSqlSyntaxValidator;
using static RenteNix.Computer;

namespace RenteNix
{
    public partial class ZendatixTabelVelden:ZendatixForm
    {
        private Boolean TabelMaakLogTabelMededelingGegeven;
        private Boolean VeldIndexFalse;
        private Boolean VeldPrimaryFalse;
        private Boolean BewaarActieSuccesvol;
        /// <summary>
        /// When set, AantalTabellen and mcbTabellenLeave both return at once, so neither the combo
        /// box nor the grids are rebuilt.
        /// </summary>
        private Boolean RootFunctiesNieuweDatabase;
        /// <summary>
        /// Only the parameterless constructor fills this from Program.ConnectString; the other
        /// constructor leaves it "". It is the connection used to load the cache, create or alter
        /// the definitions table and save the grid.
        /// </summary>
        public string pubConnectstring = "";
        public SecureString pubConnectstringSecure = new SecureString();
        /// <summary>
        /// The instance created here is replaced by the control that AantalTabellen looks up by
        /// name, and the Leave and SelectedIndexChanged handlers are attached to that looked-up
        /// instance.
        /// </summary>
        MultiColumnComboBox mcbTabellen = new MultiColumnComboBox();
        public string pubNaamTabelVeldenTabelObsolete = "";
        /// <summary>
        /// Backing store for the cached definitions table; an empty column set marks it as not
        /// loaded.
        /// </summary>
        private DataTable _dtTabelVeldenTabel = new DataTable();
        DataTable dtTabelVeldenTabel
        {
            get
            {  if (_dtTabelVeldenTabel.Columns.Count == 0)
                { if (Program.pubNaamTabelVeldenTabel.StartsWith("TEM"))
                    {ZendatixMessageBoxNew.Show("Pas de variabele RenteNix.Program.pubNaamTabelVeldenTabel in clTemplateUtils manual nog aan, staat nu nog op TEM",
                                "" , MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "formulier"); }
                    // Rows come back sorted by table name and then field name, so copies taken
                    // from the cache keep the rows in that sequence.
                    string SQLSelect = "Select * from " + Program.pubNaamTabelVeldenTabel + " order by TabelNaam, TabelVeldNaam";
                    _dtTabelVeldenTabel = ZendatixMySql.dtAlgemeen(SQLSelect, pubConnectstring);
                }
                return _dtTabelVeldenTabel;
            }
            set
            { _dtTabelVeldenTabel = value; }
        }
        public string frmLogTable = "";
        public string pubLogTable = "";
        string TabelNaamSelected = ""; // Bij handling met tabelveldenstabel moet je eigenlijk geen gebruik maken van mcbTabelVelden.SelectedIndex = -1
        DataTable dtVestigingen = new DataTable();
        private string TabelAantekeningShown = "";
        private Boolean TabelAantekeningNotAvailableShown;
        private bool ClientTabel = true;
        MultiColumnComboBox mcbTabellenAlgemeen = new MultiColumnComboBox();
        MultiColumnComboBox mcbTabellenAVW = new MultiColumnComboBox();
        public Form pubMDIParent;
        Boolean VeldIndexTrue = true;
        Boolean VeldPrimaryTrue = true;

        DataLayer.TabelVelden.TabelVelden dlTabelVelden = new DataLayer.TabelVelden.TabelVelden();
        Int32 RegelNummer = -1;
        MultiColumnComboBox mcbCodeGeneratie = new MultiColumnComboBox();
        MultiColumnComboBox mcbMySQLRootFuncties = new MultiColumnComboBox();
        private static string TabelNaamDefault;
        private Int32 TabelOnderhoudAlleenSpecifiekeVestiging = -1;
        private DataTable dtTabelVelden = new DataTable();
        private string BestaandeLogTabelAantekening = "";
        private Int32 BestaandTabelAantekeningNummer = -1;
        private string GenerateSelectFormNameSpace = "";
        private string GenerateSelectFormName = "";
        private string GenerateSelectFormBaseName = "";
        private string NewApplicationPrefix = "";
        private string NewDatabaseName = "";
        private string RootPassword = "";
        private string ConnectstringRoot = "";
        private Boolean TabelVeldenTabelAangemaakt = true;
        private string IPServerNieuweApplicatie = "203.0.113.10";

        private IContainer components;
        private ZendatixDataGridView DgvTabelVelden;
        private ZendatixButton KnBewaar;
        private ZendatixButton KnVerwerk;
        private ToolTip toolTip1;
        private ZendatixTextBox tbTabellen;
        private ZendatixTextBox tbTabelVelden;
        private Label label1;
        private Label label2;
        private ZendatixButton knScanArchief;
        private ZendatixProgressBar TabelProgressBar;
        private ZendatixButton knUitleg;
        private Label label3;
        private ZendatixTextBox tbNaamLogTabel;
        private ZendatixButton knReset;
        private ZendatixButton knCRM;
        private ZendatixButton knNieuwRegel;
        private ZendatixTextBox tbTabel;
        private Label label4;
        private ZendatixButton knView;
        private ZendatixButton knLegen;
        private Label label5;
        private ZendatixTextBox tbAlgemeneTabellen;
        private ZendatixButton knGoAlgemeen;
        private Panel panel1;
        private ZendatixButton knGoAccountview;
        private ZendatixTextBox tbAVWTabellen;
        private Label label6;
        private ZendatixTextBox tbTabelAantekening;
        private ZendatixButton knBewaarTabelAantekening;
        private FastReport.Report rptTabelVelden;
        private ZendatixButton knRapportTabelVelden;
        private ZendatixTextBox tbActieveTabel;
        private ZendatixButton knTabelOpties;
        private ZendatixButton knVerversTabellen;
        private ZendatixTextBox tbCodeGeneratie;
        private ZendatixLabel zendatixLabel1;
        private ZendatixButton knGoCodeGeneratie;
        private ZendatixCheckBox cbMaakLogTabel;
        private ZendatixButton knRootFuncties;
        private ZendatixLabel zendatixLabel2;
        private ZendatixTextBox tbRootFuncties;
        private ZendatixButton knNieuwTabel;
        private ZendatixButton knSluitFormulier;
        private ZendatixLabel zendatixLabel3;
        private ZendatixDataGridView dgvDataLayer;
        private ZendatixButton knTestMessageboxManager;
        private ZendatixCheckBox zendatixCheckBox1;
        private ZendatixCheckBox cbStamtabel;
        private ZendatixButton knAutoNumber;
        private ZendatixButton knRecordInsert;

        public ZendatixTabelVelden()
        {
            // The connection string is assigned before InitializeComponent, so it is already set
            // while the designer code runs.
            pubConnectstring = Program.ConnectString;
            InitializeComponent();

        }
        public ZendatixTabelVelden(string MDIParentFormulierNaam, string LogTable)
        {
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized; // WindowState is overgenomen van parentform
            if (MDIParentFormulierNaam != "")
            {
                try
                {
                    // A form that is not an MDI container makes the MdiParent setter throw. The
                    // catch shows the message and construction goes on with the form left without
                    // a parent.
                    this.MdiParent = System.Windows.Forms.Application.OpenForms[MDIParentFormulierNaam];
                }
                catch (Exception ex)
                {
                    ZendatixMessageBoxNew.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
            }
            // An empty LogTable leaves frmLogTable at its default "".
            if (LogTable != "")
            {
                frmLogTable = LogTable;
            }
        }
        void AantalTabellen()
        {
            if (RootFunctiesNieuweDatabase) return;
            // The combo box is rebuilt by clMCB and then found again by the name "mcbTabellen". If
            // the lookup gives null or another control type, the next lines throw;
            // mcbTabellenLeave swallows that exception.
            clMCB.mcbTabellenCreateSync(this, tbTabel, toolTip1);
            mcbTabellen = (MultiColumnComboBox)this.Controls["mcbTabellen"];
            mcbTabellen.SelectedIndexChanged += new System.EventHandler(this.mcbTabellen_SelectedIndexChanged);
            mcbTabellen.Leave += new System.EventHandler(this.mcbTabellen_Leave);
            // The table count comes from the combo box items, while the field count on the next
            // line comes from the grid's current rows.
            Int32 iAantal = mcbTabellen.Items.Count;
            tbTabellen.Text = iAantal.ToString();
            tbTabelVelden.Text = this.DgvTabelVelden.Rows.Count.ToString();
            // Keeps the two count boxes 100 and 200 pixels to the right of cbStamtabel.
            tbTabellen.Left = cbStamtabel.Left + 100;
            tbTabelVelden.Left = cbStamtabel.Left + 200;
        }
        private void mcbTabellen_Leave(object sender, EventArgs e)
        {
            mcbTabellenLeave();
        }
        void vulDGVCodeGeneratie()
        {
            // Columns are removed first, so an empty selection or a failed query leaves the log
            // grid with no columns.
            dgvDataLayer.Columns.Clear();
            if (TabelNaamSelected == "") return;
            // Lists each distinct generation date and user for the selected table, newest first.
            // Backslashes are doubled first and quotes second to build a MySQL literal, so
            // O'Brien\x becomes O''Brien\\x.
            string SQLSelect = "Select distinct CodeGeneratieLogDatum, CodegeneratieLogGebruiker from "
                + Program.ApplicatiePrefix + "ccCodeGeneratieLog where CodeGeneratieTabel = '" + TabelNaamSelected.Replace("\\", "\\\\").Replace("'", "''") + "' order by CodeGeneratieLogDatum DESC";
            DataTable dtCGL = new DataTable();
            try
            {
                dtCGL = ZendatixMySql.dtAlgemeen(SQLSelect, "");
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Waarschijnlijk geen tabel ccCodeGeneratieLog om dgvCodeGeneratie te vullen, maak tabel zo nodig aan met Algemeen",
                                "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            dgvDataLayer.pubSQLDGV = SQLSelect;
            // With automatic columns off, only the two columns added below show up after binding.
            dgvDataLayer.AutoGenerateColumns = false;
            dgvDataLayer.AllowUserToAddRows = false;
            dgvDataLayer.pubSQLDGV = SQLSelect;
            dgvDataLayer.DataSource = dtCGL;
            Formulieren.AddTekstKolom(dgvDataLayer, "CodeGeneratieLogDatum", "Datum", "CodeGeneratieLogDatum", 10, -1, "", "L", false, true, false);
            Formulieren.AddTekstKolom(dgvDataLayer, "CodegeneratieLogGebruiker", "Gebruiker", "CodeGeneratieLogGebruiker", 10, 0, "", "L", false, true, false);
        }
        void leegDGVCodeGeneratie()
        {
            dgvDataLayer.Columns.Clear();
        }
        public async void mcbTabellenLeave()
        {
            if (RootFunctiesNieuweDatabase) return;
            // SelectedIndex -1 means nothing is chosen. The note, the log-table checkbox and the
            // log grid are cleared, and dtTabelVeldenVullen will then copy every row of the cache.
            if (mcbTabellen.SelectedIndex == -1)
            {
                TabelNaamSelected = "";
                tbTabelAantekening.Text = "";
                cbMaakLogTabel.Checked = false;
                leegDGVCodeGeneratie();
            }
            else
            {
                // The selected value is used as the table name in every filter and query that
                // follows.
                TabelNaamSelected = mcbTabellen.SelectedValue.ToString();
                vulDGVCodeGeneratie();
            }
            // VulDGV is async void and is not awaited, so the grid may still be rebuilding. For
            // that reason ClientTabel is read from dtTabelVelden below.
            try
            {
                // VerwerkTabelVelden is awaited so that dtTabelVelden is refilled, and the schema
                // check is done, before VulDGV binds it.
                await VerwerkTabelVelden();
                VulDGV();
                if (TabelNaamSelected == "")
                {
                    // With no table chosen, the form falls back to treating the table as a client
                    // table.
                    ClientTabel = true;
                }
                else
                {
                    // The ClientTabel flag of the whole table is taken from the first loaded row. A
                    // table with no rows makes the indexer throw, and the catch below reports it.
                    ClientTabel = Convert.ToBoolean(dtTabelVelden.Rows[0]["ClientTabel"]);
                }
            }
            catch (Exception ex)
            {
                ZendatixMessageBoxNew.Show("VerwerkTabelVelden is niet gelukt\r\n" + ex.Message,
                                "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
            }

            try
            {
                // Exceptions from rebuilding the combo box are swallowed here, so a failed refresh
                // leaves the counts and the combo box as they were, with no message.
                AantalTabellen();
            }
            catch { }
        }
        /// <summary>
        /// Attached in AantalTabellen but empty. The selection is only acted on when the combo box
        /// loses focus, through mcbTabellenLeave.
        /// </summary>
        private void mcbTabellen_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Checks that the definitions table is configured and has the ZendatixVeld column. It
        /// returns false if the table name is empty or loading fails.
        /// </summary>
        private async Task<bool> testTabelVelden()
        {
            // An unset table name stops the check before any database access.
            if (Program.pubNaamTabelVeldenTabel == "")
            {
                ZendatixMessageBoxNew.Show("RenteNix.Program.pubNaamTabelVeldenTabel moet nog gevuld worden, bewerken afgebroken",
                    "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            try
            {
                // This reads through the cached property, so the first call loads the table. A
                // failed load returns false with no message of its own.
                dtTabelVeldenVullen();
            }
            catch
            {
                return false;
            }
            if (dtTabelVelden == null)
            {
                // After the table is created, this branch goes on to return true without resetting
                // the cache.
                ZendatixMessageBoxNew.Show("Negeer voorgaande foutmelding, tabel " + Program.pubNaamTabelVeldenTabel + " wordt nu aangemaakt",
                    "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                await MaakTabellen.CreateTabelveldenTabel(pubConnectstring, Program.pubNaamTabelVeldenTabel);
            }
            else
            {
                // test of de tabel de juiste kolommen heeft, zo nee: dan alter en if en lees opnieuw in
                if (!dtTabelVelden.Columns.Contains("ZendatixVeld"))
                {   await ZendatixMySql.RunSQLAsync("ALTER TABLE " + Program.pubNaamTabelVeldenTabel + " ADD ZendatixVeld TinyInt not Null Default 0 ", "", true, true, "Aanroepende functie niet ingesteld");
                    // nu nog opnieuw inlezen
                    dtTabelVeldenTabel = new DataTable();
                    // The cache has just been reset, so this call reloads the table with the new
                    // column and checks it again. It ends once ZendatixVeld is present.
                    return await testTabelVelden();

                }
            }
            return true;
        }
        async Task VerwerkTabelVelden()
        {
            // Refills dtTabelVelden from the cache for the current TabelNaamSelected.
            dtTabelVeldenVullen();
            if (dtTabelVelden == null)
            {
                ZendatixMessageBoxNew.Show("Tabelvelden tabel " + Program.pubNaamTabelVeldenTabel + " niet aangetroffen, procedure afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                // This returns without throwing, so mcbTabellenLeave still goes on to VulDGV and
                // reads the first row.
                return;
            }
            // Fewer than 16 columns is taken as an outdated table layout. CreateTabelveldenTabel
            // updates it, the cache is dropped, and the recursive call reloads and checks again.
            // The recursion ends once a load gives at least 16 columns.
            if (dtTabelVelden.Columns.Count < 16)
            {
                await MaakTabellen.CreateTabelveldenTabel(pubConnectstring, Program.pubNaamTabelVeldenTabel);
                dtTabelVeldenTabel = new DataTable();
                ZendatixMessageBoxNew.Show("" + Program.pubNaamTabelVeldenTabel + " is geïnitialiseerd/geupdated (kolommen zijn toegevoegd)",
                                     "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                await VerwerkTabelVelden();
            }
        }
        void dtTabelVeldenVullen()
        {
            if (TabelNaamSelected != "")
            {
                // Filters the cache in memory on TabelNaam, so no extra database round trip is
                // made per selection.
                DataRow[] drTrows = dtTabelVeldenTabel.Select("TabelNaam = '" + TabelNaamSelected + "'");
                // An empty result array has an upper bound of -1, so this branch means at least
                // one matching row.
                if (drTrows.GetUpperBound(0) > -1)
                {
                    // CopyToDataTable builds a new table, so edits in the grid do not change the
                    // cached rows.
                    dtTabelVelden = drTrows.CopyToDataTable();
                }
                else // er zijn geen velden gevonden: maak maar een nieuwe
                {
                    ZendatixMessageBoxNew.Show("Tabel " + TabelNaamSelected + " heeft nog geen velden", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    // Clone copies only the schema, so the grid still gets every column but starts
                    // with no rows.
                    dtTabelVelden = dtTabelVeldenTabel.Clone();
                }
            }
            else
            {
                // With no table chosen, Copy takes schema and all rows, so every definition is
                // shown.
                dtTabelVelden = dtTabelVeldenTabel.Copy();
            }
        }

        async void VulDGV()
        {
            // Awaiting here hands control back to mcbTabellenLeave at once. The rest of the method
            // runs later on the UI thread, after the caller has already read dtTabelVelden.
            await Task.Delay(1);
            if (DgvTabelVelden.pubSQLDGV == "")
            {
                // The text is only a description kept in pubSQLDGV when no query has been set; it
                // is not run as SQL.
                DgvTabelVelden.pubSQLDGV = "In principe alle regels uit AAAccTabelVelden";
            }
            try
            {
                DgvTabelVelden.Columns.Clear();
            }
            catch (Exception ex)
            {
                // A failure to clear the columns is shown only to Zendatix staff. In every case
                // the method stops and leaves the grid as it was.
                if (Program.ZendatixMedewerker)
                {
                    ZendatixMessageBoxNew.Show(ex.Message.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                }
                return;
            }
            // Columns are added in display order; turning automatic columns off below means only
            // these columns appear when DataSource is set.
            Formulieren.AddTekstKolom(DgvTabelVelden, "TabelVeldNummer", "Nummer", "TabelVeldNummer", 10, 0, "", "L", false, true, false);
            Formulieren.AddTekstKolom(DgvTabelVelden, "TabelNaam", "TabelNaam", "TabelNaam", 20, 0, "", "L", false, true, false);
            Formulieren.AddCheckBoxKolom(DgvTabelVelden, "ClientTabel", "ClientTabel", "ClientTabel", 10, "Selecteer voor Clienttabel", true);
            Formulieren.AddTekstKolom(DgvTabelVelden, "TabelVeldNaam", "VeldNaam", "TabelVeldNaam", 20, 0, "", "L", false, true, false);
            Formulieren.AddTekstKolom(DgvTabelVelden, "TabelVeldType", "Type", "TabelVeldType", 10, 0, "", "L", false, true, false);
            Formulieren.AddTekstKolom(DgvTabelVelden, "TabelVeldLengte", "Lengte", "TabelVeldLengte", 10, 0, "", "L", false, true, false);
            Formulieren.AddCheckBoxKolom(DgvTabelVelden, "TabelVeldNullable", "Nullable", "TabelVeldNullable", 10, "Selecteer voor Tabelveld Nullable", true);
            Formulieren.AddCheckBoxKolom(DgvTabelVelden, "UITabstop", "Tabstop", "UITabstop", 10, "Moet dit veld een tabstop krijgen in de UI", true);
            Formulieren.AddTekstKolom(DgvTabelVelden, "UIVolgorde", "Volgorde", "UIVolgorde", 10, 0, "Volgorde waarin velden op automatisch gegenereerd maint form komen", "R", false, true, false,false,"0");
            Formulieren.AddTekstKolom(DgvTabelVelden, "Standaard", "Standaard", "Standaard", 20, 0, "", "L", false, true, false);
            Formulieren.AddCheckBoxKolom(DgvTabelVelden, "TabelVeldPrimary", "Primary", "TabelVeldPrimary", 10, "Dit veld is de primary key", true);
            Formulieren.AddCheckBoxKolom(DgvTabelVelden, "TabelVeldIndex", "Index", "TabelVeldIndex", 10, "Zet een index op dit veld", true);
            Formulieren.AddCheckBoxKolom(DgvTabelVelden, "ZendatixVeld", "ZendatixVeld", "ZendatixVeld", 10, "Is dit een ZendatixVeld?", true);
            Formulieren.AddCheckBoxKolom(DgvTabelVelden, "DirectoryVeld", "DirectoryVeld", "DirectoryVeld", 10, "In een DirectoryVeld worden backslashes vervangen door forward slashes (in datalayer)", true);
            Formulieren.AddTekstKolom(DgvTabelVelden, "Commentaar", "Commentaar", "Commentaar", 20, 0, "", "L", false, true, false);
            Formulieren.AddTekstKolom(DgvTabelVelden, "SysteemTabelVolgnummer", "SysteemTabel", "SysteemTabelVolgnummer", 10, 0, "", "L", false, true, false);
            Formulieren.AddTekstKolom(DgvTabelVelden, "Datum", "Datum", "Datum", 10, -1, "", "L", false, true, false);
            Formulieren.AddCheckBoxKolom(DgvTabelVelden, "Auto_Increment", "Auto_Increment", "Auto_Increment", 10, "Rijen in Auto_Increment tabellen mogen alleen in master tabel toegevoegd worden", true);
            Formulieren.AddCheckBoxKolom(DgvTabelVelden, "Vervallen", "Vervallen", "Vervallen", 10, "Veld is vervallen", true);
            Formulieren.AddTekstKolom(DgvTabelVelden, "DatumVervallen", "DatumVervallen", "DatumVervallen", 20, -1, "", "L", false, true, false);
            Formulieren.AddButtonKolom(DgvTabelVelden, "knTabel", "Tabel", 10, "Laat alleen deze tabel zien");
            Formulieren.AddButtonKolom(DgvTabelVelden, "Nieuw", "Nieuw", 10, "Klik hier om een nieuwe regel toe te voegen");
            Formulieren.AddButtonKolom(DgvTabelVelden, "knOpties", "Opties", 10, "Wijzig velddefinitie, delete velddefinitie");
            DgvTabelVelden.AutoGenerateColumns = false;
            // A table with no columns gets only a call to HaalVolgendTabelVeldNummer, and its
            // result is not kept.
            if (dtTabelVelden.Columns.Count == 0)
            {
                HaalVolgendTabelVeldNummer(Program.pubNaamTabelVeldenTabel, pubConnectstring);
            }
            DgvTabelVelden.DataSource = dtTabelVelden;
            // Counts the data rows of the bound table rather than the grid rows that
            // AantalTabellen counts.
            tbTabelVelden.Text = dtTabelVelden.Rows.Count.ToString();
        }
        Boolean ControleerIngevoerdeRegel(Int32 DGVRegelNummer)
        {
            // Hyphen, comma, period, semicolon and space may not appear in a field name.
            String[] Streepjes = { "-", ",", ".", ";", " " }; // geldt ook voor SQLVeldnamen.. alleen punten, komma en streepjes maar spaties kunnen ook niet
            // DBNull turns into "" through ToString, so a database null counts as an empty name. A
            // cell whose Value is null makes this line throw.
            String VeldNaam = DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldNaam"].Value.ToString().Trim();
            // The bar moves once per checked row. With 5 grid rows the maximum is 5, the caller
            // checks rows 0 to 3, and the bar ends at 4.
            TabelProgressBar.Value = TabelProgressBar.Value + 1;
            if (DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelNaam"].Value.ToString() == "")
            {
                ZendatixMessageBoxNew.Show("U heeft geen Tabelnaam ingevoerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelNaam"].Selected = true;
                return false;
            }
            if (VeldNaam == "")
            {
                ZendatixMessageBoxNew.Show("U heeft geen TabelVeldNaam ingevoerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldNaam"].Selected = true;
                return false;
            }
            if (Formulieren.VerbodenTekensInString(VeldNaam, Streepjes))
            {
                ZendatixMessageBoxNew.Show("Een niet toegestaan teken is aangetroffen in veldnaam " , "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return false;
            }
            if (DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldType"].Value.ToString() == "")
            {
                ZendatixMessageBoxNew.Show("U heeft geen TabelVeldType ingevoerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldType"].Selected = true;
                return false;
            }
            else
            {
                String VeldType;
                VeldType = DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldType"].Value.ToString();
                // The type is lowercased and trimmed once. The branches below require a length for
                // varchar, fill an empty length with "0" for the numeric, date and time types, and
                // leave text and smallint unchanged.
                var type = DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldType"].Value.ToString().ToLower().Trim();
                if (type == "varchar")
                {
                    if (DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value.ToString() == "")
                    {
                        ZendatixMessageBoxNew.Show("U heeft geen geldige Lengte ingevoerd", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                        DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Selected = true;
                        return false;
                    }
                }
                else if (DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldType"].Value.ToString().ToLower().Trim() == "int")
                {
                    if (DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value.ToString() == "")
                    {
                        DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value = "0";
                    }
                }
                else if (DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldType"].Value.ToString().ToLower() == "integer")
                {
                    if (DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value.ToString() == "")
                    {
                        DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value = "0";
                    }
                }
                else if (DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldType"].Value.ToString().ToLower() == "datetime")
                {
                    if (DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value.ToString() == "")
                    {
                        DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value = "0";
                    }
                }
                else if (DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldType"].Value.ToString().ToLower() == "text")
                {
                }
                else if (type == "tinyint" || type == "tiny")
                {
                    if (DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value.ToString() == "")
                    {
                        DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value = "0";
                    }
                }
                else if (type == "double")
                {
                    if (DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value.ToString() == "")
                    {
                        DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value = "0";
                    }
                }
                else if (type == "decimal")
                {
                    if (DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value.ToString() == "")
                    {
                        DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value = "0";
                    }
                }
                else if ( type == "date" || type == "time")
                {
                    if (DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value.ToString() == "")
                    {
                        DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldLengte"].Value = "0";
                    }
                }
                else if (type == "smallint")
                {
                }
                else
                {
                    // An unknown type passes only when DatumVervallen is empty, which is then set
                    // to "01-01-2000". For example, type "blob" with an empty date is accepted,
                    // while the same type with a date already filled is rejected.
                    if (DgvTabelVelden.Rows[DGVRegelNummer].Cells["DatumVervallen"].Value.ToString().ToLower() == "")
                    {
                        DgvTabelVelden.Rows[DGVRegelNummer].Cells["DatumVervallen"].Value = "01-01-2000";
                    }
                    else
                    {
                        // The row number in the message is zero-based, as the grid index is.
                        ZendatixMessageBoxNew.Show("U heeft geen geldig TabelVeldType ingevoerd op regel " + DGVRegelNummer, "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                        DgvTabelVelden.Rows[DGVRegelNummer].Cells["TabelVeldType"].Selected = true;
                        return false;
                    }
                }
            }
            return true;
        }
        async private void KnBewaar_Click(object sender, EventArgs e)
        {
            // The returned result is discarded; the outcome stays in BewaarActieSuccesvol.
            await BewarenTabelVelden();
        }
        async Task<Boolean> BewarenTabelVelden()
        {
            // The flag is reset first, so any early return leaves it false.
            BewaarActieSuccesvol = false;
            this.Cursor = Cursors.WaitCursor;
            TabelProgressBar.Maximum = DgvTabelVelden.Rows.Count;
            TabelProgressBar.Value = 0;
            TabelProgressBar.Visible = true;
            // The loop stops one short of Rows.Count, so the last grid row is not checked. The
            // first row that fails ends the save before anything is written.
            for (Int32 i = 0; i < (DgvTabelVelden.Rows.Count - 1); i++)
            {
                Boolean Result = ControleerIngevoerdeRegel(i);
                if (Result == false)
                {
                    this.Cursor = Cursors.Default;
                    TabelProgressBar.Visible = false;
                    return false;
                }
            }

            DataTable dtTabelVelden;
            // This local table hides the field of the same name and takes whatever the grid is
            // bound to, which after MaakNieuweTabel is the new single-row table.
            dtTabelVelden = (DataTable)DgvTabelVelden.DataSource;
            String[] VeldenNietInvullen = new String[] { "TabelVeldNummer", "TabelNaam", "TabelVeldNaam", "ClientTabel",
            "TabelVeldType", "TabelVeldLengte", "TabelVeldNullable", "Standaard", "TabelVeldPrimary", "TabelVeldIndex", "Commentaar", "Datum",
            "Auto_Increment","Vervallen","DatumVervallen", "SysteemTabelVolgnummer", "ZendatixVeld","DirectoryVeld","UIVolgorde","UITabstop"};
            bool bewaard;
            // Only the plain connection-string path catches exceptions. The secure path passes the
            // grid itself and no connection string.
            if (!Program.pubUseSecureConnectstring)
            {
                try
                {
                    // TabelVeldNummer is passed as the key column of the definitions table.
                    bewaard = await Formulieren.BewaarDataGridViewAsync(Program.pubNaamTabelVeldenTabel, "TabelVeldNummer",
                        dtTabelVelden, VeldenNietInvullen, false, pubConnectstring);
                }
                catch
                {
                    // A failed save is reported and ends the save with false.
                    ZendatixMessageBoxNew.Show("DataGridView niet bewaard", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                    bewaard = false;
                }
            }
            else
            {
                bewaard = await Formulieren.BewaarDataGridViewAsync2018(Program.pubNaamTabelVeldenTabel, DgvTabelVelden);
            }
            // BewaarActieSuccesvol is set only when the save reports success.
            if (bewaard)
            {
                BewaarActieSuccesvol = true;
            }
            this.Cursor = Cursors.Default;
            TabelProgressBar.Visible = false;
            return bewaard;
        }
        void MaakNieuweTabel(Object sender, EventArgs e)
        {
            DataTable dtFilled = (DataTable)DgvTabelVelden.DataSource;
            // Clone keeps the bound schema without rows, so the grid then holds only the one new
            // definition row.
            DataTable dtNew = dtFilled.Clone();
            DataRow drTabelVelden = dtNew.NewRow();
            // Fills the next field number from the database, the fixed expiry date 2000-01-01,
            // today's date and Vervallen 0, matching the defaults used elsewhere in the form.
            drTabelVelden["TabelVeldNummer"] = HaalVolgendTabelVeldNummer(Program.pubNaamTabelVeldenTabel, pubConnectstring);
            drTabelVelden["DatumVervallen"] = new DateTime(2000, 1, 1);
            drTabelVelden["Datum"] = DateTime.Today;
            drTabelVelden["Vervallen"] = 0;
            dtNew.Rows.Add(drTabelVelden);
            DgvTabelVelden.DataSource = dtNew;
        }
        private void tsmVerversTabellenMCB(object sender, EventArgs e)
        {
            // Rebuilds the table combo box and refreshes both counts.
            AantalTabellen();
        }
        private void ZendatixTabelVelden_Activated(object sender, EventArgs e)
        {
            // Runs on every activation and, like the validator, skips the last grid row. Empty
            // expiry dates are filled with the same "01-01-2000" text that DefaultValuesNeeded
            // uses.
            for (Int32 i = 0; i < (DgvTabelVelden.Rows.Count - 1); i++)
            {
                if (DgvTabelVelden.Rows[i].Cells["DatumVervallen"].Value.ToString().ToLower() == "")
                {
                    DgvTabelVelden.Rows[i].Cells["DatumVervallen"].Value = "01-01-2000";
                }
            }
        }
        /// <summary>
        /// The grid raises this when the user enters the new row. Only cells that are still null
        /// get a default, so values the user typed stay.
        /// </summary>
        private void DgvTabelvelden_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            if (e.Row.Cells["DatumVervallen"].Value == null)
            {
                e.Row.Cells["DatumVervallen"].Value = "01-01-2000";

            }
            if (e.Row.Cells["TabelVeldIndex"].Value == null)
            {
                // The index and expiry flags get the text "0", while Auto_Increment on the next
                // lines gets the integer 0.
                e.Row.Cells["TabelVeldIndex"].Value = "0";

            }
            if (e.Row.Cells["Auto_Increment"].Value == null)
            {
                e.Row.Cells["Auto_Increment"].Value = 0;
            }
            if (e.Row.Cells["Vervallen"].Value == null)
            {
                e.Row.Cells["Vervallen"].Value = "0";
            }
            if (e.Row.Cells["Datum"].Value == null)
            {
                e.Row.Cells["Datum"].Value = DateTime.Today;
            }
        }


    }
}
