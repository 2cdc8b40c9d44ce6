/*
 * Maintains one "newest 30" menu definition (name, parent menu, tooltip, SQL and an active flag)
 * together with its list of column definitions. On load, an existing record is read when
 * pubNieuwste30Nummer is positive. The column grid is filled from ccNieuwste30Kolommen, and a table
 * picker is built whose selection fills a grid with that table's fields. Saving first inserts a
 * bare row to obtain a number when the number box is empty, then writes the whole form through
 * Formulieren.SaveStamgegevens2014Async. The run and preview buttons ask for a branch, store it in
 * Program.Vestiging and Program.VestigingString, and open result forms with the SQL text or the
 * record number.
 */
using RestSharp;
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace RenteNix
{
    public class FrmZendatixNieuwste30Maint : ZendatixForm
    {
        private System.ComponentModel.IContainer components = null;

        #region "Eigen declaraties"
        /// <summary>
        /// Record number of the definition to open, set by the caller before the form is shown;
        /// zero or below leaves the form empty for a new definition.
        /// </summary>
        public int pubNieuwste30Nummer = -1;
        /// <summary>
        /// Row index currently highlighted in the column grid, or -1 when none, so the previous
        /// highlight can be cleared before a new one is set.
        /// </summary>
        int RegelNummerGemarkeerd = -1;
        /// <summary>
        /// The Load handler replaces this instance with the form control named mcbTabellen, which
        /// the selection handler then reads.
        /// </summary>
        Edneeis.Controls.MultiColumnComboBox mcbTabellen = new Edneeis.Controls.MultiColumnComboBox();
        #endregion

        public FrmZendatixNieuwste30Maint()
        {
            InitializeComponent();
        }

        #region Eigen routines

        void knSluiten_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Both names are required before anything is written. Green on the save button marks the
        /// form as saved, and any edit in the watched text boxes turns it yellow again.
        /// </summary>
        async void knBewaar_Click(object sender, EventArgs e)
        {
            knBewaar.Enabled = false;
            try
            {
                await BewaarAsync();
            }
            finally
            {
                knBewaar.Enabled = true;
            }
        }

        private async Task BewaarAsync()
        {
            if (tbNieuwste30MenuoptieNaam.Text == "")
            {
                ZendatixMessageBoxNew.Show("Geef de naam van de menuoptie", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            if (tbNieuwste30VerzamelMenuOptie.Text == "")
            {
                ZendatixMessageBoxNew.Show("geef de naam van de menuoptie waar deze menuoptie onder hoort te hangen", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            if (tbNieuwste30Nummer.Text == "")
            {
                // The insert sets only the active flag, and the returned auto-number becomes the
                // key the following general save writes to; the creation machine, date and user
                // are filled only on this first save.
                tbNieuwste30Nummer.Text = (await ZendatixMySql.RunSQLAutonummer("Insert into " + Program.ApplicatiePrefix + "ccNieuwste30 (Nieuwste30Actief) values (true)")).ToString();
                tbNieuwste30AanmaakComputer.Text = Environment.MachineName.ToString();
                tbNieuwste30AanmaakDatum.Text = DateTime.Today.ToShortDateString();
                tbNieuwste30AanmaakGebruiker.Text = Program.Gebruiker;
            }
            await Formulieren.SaveStamgegevens2014Async(this, "");

            knBewaar.BackColor = Color.Green;
        }


        #endregion

        #region Declaraties

        ZendatixLabel zendatixLabel1;
        ZendatixTextBox tbNieuwste30MenuoptieNaam;
        ZendatixTextBox tbNieuwste30VerzamelMenuOptie;
        ZendatixLabel zendatixLabel2;
        ZendatixTextBox tbNieuwste30Nummer;
        ZendatixLabel zendatixLabel3;
        ZendatixTextBox tbNieuwste30MenuoptieTooltip;
        ZendatixLabel zendatixLabel4;
        ZendatixTextBox tbNieuwste30SQL;
        ZendatixLabel zendatixLabel5;
        ZendatixTextBox tbNieuwste30AanmaakDatum;
        ZendatixLabel zendatixLabel6;
        ZendatixTextBox tbNieuwste30AanmaakGebruiker;
        ZendatixLabel zendatixLabel7;
        ZendatixCheckBox cbNieuwste30Actief;
        ZendatixTextBox tbNieuwste30AanmaakComputer;
        ZendatixLabel zendatixLabel8;
        ZendatixDataGridView dgvNieuwste30Kolommen;
        ZendatixLabel zendatixLabel9;
        ZendatixButton knNieuwKolom;
        ZendatixButton knBewaar;
        ZendatixButton knSluiten;
        ZendatixButton knUitvoerenSQL;
        ZendatixButton knVoorbeeld;
        ZendatixLabel zendatixLabel10;
        ZendatixTextBox tbTabel;
        ZendatixDataGridView dgvTabelVelden;
        #endregion
        /// <summary>
        /// The stored record is loaded only for a positive number, and the column grid is then
        /// filled from the number now in the form. The selection handler is attached only after
        /// SelectedIndex is reset to -1, so the reset itself does not build a field grid.
        /// </summary>
        private async void FrmZendatixNieuwste30Maint_Load(object sender, EventArgs e)
        {
            if (pubNieuwste30Nummer > 0)
            {
                await Formulieren.LaadStamgegevensAsync(this, pubNieuwste30Nummer, "", -1, "", -1, "", "", "", "", "");
                VulDGVKolommen();
            }
            await clMCB.mcbTabellenCreate(this, tbTabel, ttZendatix);


            mcbTabellen = (Edneeis.Controls.MultiColumnComboBox)this.Controls["mcbTabellen"];
            mcbTabellen.SelectedIndex = -1;
            mcbTabellen.SelectedIndexChanged += McbTabellen_SelectedIndexChanged;
        }

        /// <summary>
        /// Shows the fields of the chosen table in dgvTabelVelden by passing the selected value to
        /// clMCB.dgvTabellenCreate.
        /// </summary>
        private async void McbTabellen_SelectedIndexChanged(object sender, EventArgs e)
        {
            await clMCB.dgvTabellenCreate(mcbTabellen.SelectedValue.ToString(), dgvTabelVelden);
        }

        /// <summary>
        /// Rebuilds the column grid from scratch, clearing its columns first. The grid stays empty
        /// when the number or name is missing or when the number is not an integer. Rows come back
        /// ordered by Nieuwste30KolomVolgorde, and the query is kept in pubSQLDGV on the grid. The
        /// Bewerk button column added last is the one the cell click handler looks for.
        /// </summary>
        private async void VulDGVKolommen()
        {
            dgvNieuwste30Kolommen.Columns.Clear();
            if (tbNieuwste30Nummer.Text == "") { return; };
            if (tbNieuwste30MenuoptieNaam.Text == "") { return; }
            if (!int.TryParse(tbNieuwste30Nummer.Text, out int menuOptieNummer)) { return; }

            string sqlKolommen = "Select * from " + Program.ApplicatiePrefix + "ccNieuwste30Kolommen where Nieuwste30MenuOptieNummer = '" + menuOptieNummer + "' order by Nieuwste30KolomVolgorde";
            DataTable dt = await ZendatixMySql.dtAlgemeenAsync(sqlKolommen, "", "Terug", false);

            dgvNieuwste30Kolommen.DataSource = dt;
            dgvNieuwste30Kolommen.pubSQLDGV = sqlKolommen;

            Formulieren.AddTekstKolom(dgvNieuwste30Kolommen, "Nieuwste30KolomVolgorde", "Volgorde", "Nieuwste30KolomVolgorde", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvNieuwste30Kolommen, "Nieuwste30KolomVeldnaam", "Veldnaam", "Nieuwste30KolomVeldnaam", 20, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvNieuwste30Kolommen, "Nieuwste30KolomVeldheader", "Header", "Nieuwste30KolomVeldheader", 20, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvNieuwste30Kolommen, "Nieuste30KolomVeldbreedte", "Breedte", "Nieuwste30KolomVeldbreedte", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddCheckBoxKolom(dgvNieuwste30Kolommen, "Nieuwste30KolomDatumVeld", "Datum", "Nieuwste30KolomDatumVeld", 10, "Is deze kolom een datumveld? ", false);
            Formulieren.AddCheckBoxKolom(dgvNieuwste30Kolommen, "Nieuwste30KolomCheckBox", "Check", "Nieuwste30KolomCheckBox", 10, "Is dit een checkboxkolom? ", false);
            Formulieren.AddTekstKolom(dgvNieuwste30Kolommen, "Nieuwste30KolomNummer", "Nummer", "Nieuwste30KolomNummer", 0, 0, "", "L", false, true, false, false, "");
            Formulieren.AddButtonKolom(dgvNieuwste30Kolommen, "knBewerk", "Bewerk", 10, "Bewerk deze kolomdefinitie");
            await Formulieren.VulKleurtjesAlgemeen(dgvNieuwste30Kolommen);
        }
        /// <summary>
        /// Opens the column editor for a new column, starting the save handler first when the
        /// definition has no number yet. The grid is reloaded after the dialog closes.
        /// </summary>
        private async void knNieuwKolom_Click(object sender, EventArgs e)
        {
            if (tbNieuwste30Nummer.Text == "")
            {
                await BewaarAsync();
                if (tbNieuwste30Nummer.Text == "") { return; }
            }
            if (tbNieuwste30MenuoptieNaam.Text == "")
            {
                ZendatixMessageBoxNew.Show("De kolom wordt aan de menuoptie gekoppeld, een lege menuoptie is niet toegestaan", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            int pubVolgorde = 1;
            // The proposed order is one above the highest existing Volgorde. With 1, 2 and 5 in
            // the grid, pubVolgorde goes 1→2→3→6, and an empty grid gives 1.
            for (int i = 0; dgvNieuwste30Kolommen.Rows.Count > i; i++)
            {
                int waarde = Convert.ToInt32(dgvNieuwste30Kolommen.Rows[i].Cells["Nieuwste30KolomVolgorde"].Value);
                if (waarde >= pubVolgorde) { pubVolgorde = waarde + 1; }
            }
            FrmZendatixNieuwste30KolomMaint frmnieuwste30kolommaint = new FrmZendatixNieuwste30KolomMaint
            {
                pubMenuOptieNaam = this.tbNieuwste30MenuoptieNaam.Text,
                pubMenuOptieNummer = Convert.ToInt32(this.tbNieuwste30Nummer.Text),
                pubVolgorde = pubVolgorde
            };
            frmnieuwste30kolommaint.ShowDialog();
            VulDGVKolommen();
        }

        /// <summary>
        /// Header clicks arrive with index -1 and are ignored. Any content click moves the
        /// highlight to the clicked row, and the row stored in RegelNummerGemarkeerd is unmarked
        /// first.
        /// </summary>
        private void dgvNieuwste30Kolommen_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            string kolomnaam = dgvNieuwste30Kolommen.Columns[e.ColumnIndex].Name;
            int regelnummer = -1;

            regelnummer = e.RowIndex;


            if (RegelNummerGemarkeerd > -1) { Formulieren.DGVMarkeerRegel(dgvNieuwste30Kolommen, RegelNummerGemarkeerd, false); }
            RegelNummerGemarkeerd = regelnummer;


            Formulieren.DGVMarkeerRegel(dgvNieuwste30Kolommen, RegelNummerGemarkeerd, true);


            // Only the Bewerk button opens the editor, keyed by that row's Nieuwste30KolomNummer;
            // the grid is reloaded afterwards so edits show.
            if (kolomnaam == "knBewerk")
            {

                FrmZendatixNieuwste30KolomMaint frmnieuwste30kolommaint = new FrmZendatixNieuwste30KolomMaint
                {
                    pubKolomNummer = Convert.ToInt32(dgvNieuwste30Kolommen.Rows[regelnummer].Cells["Nieuwste30KolomNummer"].Value)
                };
                frmnieuwste30kolommaint.ShowDialog();
                VulDGVKolommen();
            }

        }

        /// <summary>
        /// The chosen branch is stored globally before the results form opens. Its number is
        /// left-padded with zeros to Program.AantalCijfersClientTabel digits, so branch 7 with 3
        /// digits gives "007". The SQL is passed exactly as typed in the text box.
        /// </summary>
        private void knUitvoerenSQL_Click(object sender, EventArgs e)
        {
            FrmVestigingSelect frmvestigingselect = new FrmVestigingSelect();
            frmvestigingselect.ShowDialog();

            Program.Vestiging = frmvestigingselect.pubVestiging;
            frmvestigingselect.Dispose();
            Program.VestigingString = Program.Vestiging.ToString().PadLeft(Program.AantalCijfersClientTabel, '0');


            FrmZendatixSQLResults frmzendatixsqlresults = new FrmZendatixSQLResults
            {
                pubSQLSelect = this.tbNieuwste30SQL.Text
            };
            frmzendatixsqlresults.ShowDialog();
            frmzendatixsqlresults.Dispose();
        }

        /// <summary>
        /// Shared TextChanged handler for the name, parent menu, tooltip and SQL boxes: yellow
        /// flags unsaved changes until the save handler turns the button green.
        /// </summary>
        private void tbNieuwste30MenuoptieNaam_TextChanged(object sender, EventArgs e)
        {
            this.knBewaar.BackColor = Color.Yellow;
        }

        /// <summary>
        /// The preview needs both a name and an existing number, because the overview form is
        /// opened by that number. The save handler is started before the branch is chosen. The
        /// overview then opens maximised, with the menu name as its header.
        /// </summary>
        private async void knVoorbeeld_Click(object sender, EventArgs e)
        {
            if (tbNieuwste30MenuoptieNaam.Text == "")
            {
                ZendatixMessageBoxNew.Show("Geef nog een naam, tonen voorbeeld afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            if (tbNieuwste30Nummer.Text == "")
            {
                ZendatixMessageBoxNew.Show("Bewaar eerst de definitie, tonen voorbeeld afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, true, "", "n/a");
                return;
            }
            await BewaarAsync();


            FrmVestigingSelect frmvestigingselect = new FrmVestigingSelect();
            frmvestigingselect.ShowDialog();


            Program.Vestiging = frmvestigingselect.pubVestiging;
            frmvestigingselect.Dispose();
            Program.VestigingString = Program.Vestiging.ToString().PadLeft(Program.AantalCijfersClientTabel, '0');

            FrmZendatixNieuwste30 frmzendatixnieuwste30 = new FrmZendatixNieuwste30
            {
                pubNieuwste30Nummer = Convert.ToInt32(this.tbNieuwste30Nummer.Text),
                pubFormHeader = this.tbNieuwste30MenuoptieNaam.Text,
                WindowState = FormWindowState.Maximized
            };
            frmzendatixnieuwste30.ShowDialog();
            frmzendatixnieuwste30.Dispose();
        }
        #region Vorm Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only during an explicit dispose and only when it
            // exists; the base class then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixNieuwste30Maint));
            this.zendatixLabel1 = new RenteNix.ZendatixLabel();
            this.tbNieuwste30MenuoptieNaam = new RenteNix.ZendatixTextBox();
            this.tbNieuwste30VerzamelMenuOptie = new RenteNix.ZendatixTextBox();
            this.zendatixLabel2 = new RenteNix.ZendatixLabel();
            this.tbNieuwste30Nummer = new RenteNix.ZendatixTextBox();
            this.zendatixLabel3 = new RenteNix.ZendatixLabel();
            this.tbNieuwste30MenuoptieTooltip = new RenteNix.ZendatixTextBox();
            this.zendatixLabel4 = new RenteNix.ZendatixLabel();
            this.tbNieuwste30SQL = new RenteNix.ZendatixTextBox();
            this.zendatixLabel5 = new RenteNix.ZendatixLabel();
            this.tbNieuwste30AanmaakDatum = new RenteNix.ZendatixTextBox();
            this.zendatixLabel6 = new RenteNix.ZendatixLabel();
            this.tbNieuwste30AanmaakGebruiker = new RenteNix.ZendatixTextBox();
            this.zendatixLabel7 = new RenteNix.ZendatixLabel();
            this.cbNieuwste30Actief = new RenteNix.ZendatixCheckBox();
            this.tbNieuwste30AanmaakComputer = new RenteNix.ZendatixTextBox();
            this.zendatixLabel8 = new RenteNix.ZendatixLabel();
            this.dgvNieuwste30Kolommen = new RenteNix.ZendatixDataGridView();
            this.zendatixLabel9 = new RenteNix.ZendatixLabel();
            this.knNieuwKolom = new RenteNix.ZendatixButton();
            this.knBewaar = new RenteNix.ZendatixButton();
            this.knSluiten = new RenteNix.ZendatixButton();
            this.knUitvoerenSQL = new RenteNix.ZendatixButton();
            this.knVoorbeeld = new RenteNix.ZendatixButton();
            this.zendatixLabel10 = new RenteNix.ZendatixLabel();
            this.tbTabel = new RenteNix.ZendatixTextBox();
            this.dgvTabelVelden = new RenteNix.ZendatixDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNieuwste30Kolommen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTabelVelden)).BeginInit();
            this.SuspendLayout();
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(33, 78);
            this.zendatixLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(59, 13);
            this.zendatixLabel1.TabIndex = 0;
            this.zendatixLabel1.Text = "MenuOptie";
            // 
            // tbNieuwste30MenuoptieNaam
            // 
            this.tbNieuwste30MenuoptieNaam.ZendatixTextDUT = null;
            this.tbNieuwste30MenuoptieNaam.ZendatixTextENG = null;
            this.tbNieuwste30MenuoptieNaam.ContextHelpID = "tbNieuwste30MenuoptieNaam";
            this.tbNieuwste30MenuoptieNaam.Location = new System.Drawing.Point(107, 76);
            this.tbNieuwste30MenuoptieNaam.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbNieuwste30MenuoptieNaam.Name = "tbNieuwste30MenuoptieNaam";
            this.tbNieuwste30MenuoptieNaam.ZendatixDbType = null;
            this.tbNieuwste30MenuoptieNaam.ZendatixDoubleVeld = false;
            this.tbNieuwste30MenuoptieNaam.ZendatixHelpNummer = ((long)(0));
            this.tbNieuwste30MenuoptieNaam.ZendatixVeld = false;
            this.tbNieuwste30MenuoptieNaam.Size = new System.Drawing.Size(96, 20);
            this.tbNieuwste30MenuoptieNaam.TabIndex = 1;
            this.tbNieuwste30MenuoptieNaam.TextOld = null;
            this.tbNieuwste30MenuoptieNaam.TextChanged += new System.EventHandler(this.tbNieuwste30MenuoptieNaam_TextChanged);
            // 
            // tbNieuwste30VerzamelMenuOptie
            // 
            this.tbNieuwste30VerzamelMenuOptie.ZendatixTextDUT = null;
            this.tbNieuwste30VerzamelMenuOptie.ZendatixTextENG = null;
            this.tbNieuwste30VerzamelMenuOptie.ContextHelpID = "zendatixTextBox1";
            this.tbNieuwste30VerzamelMenuOptie.Location = new System.Drawing.Point(317, 76);
            this.tbNieuwste30VerzamelMenuOptie.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbNieuwste30VerzamelMenuOptie.Name = "tbNieuwste30VerzamelMenuOptie";
            this.tbNieuwste30VerzamelMenuOptie.ZendatixDbType = null;
            this.tbNieuwste30VerzamelMenuOptie.ZendatixDoubleVeld = false;
            this.tbNieuwste30VerzamelMenuOptie.ZendatixHelpNummer = ((long)(0));
            this.tbNieuwste30VerzamelMenuOptie.ZendatixVeld = false;
            this.tbNieuwste30VerzamelMenuOptie.Size = new System.Drawing.Size(140, 20);
            this.tbNieuwste30VerzamelMenuOptie.TabIndex = 3;
            this.tbNieuwste30VerzamelMenuOptie.TextOld = null;
            this.tbNieuwste30VerzamelMenuOptie.TextChanged += new System.EventHandler(this.tbNieuwste30MenuoptieNaam_TextChanged);
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel2.Location = new System.Drawing.Point(230, 78);
            this.zendatixLabel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(76, 13);
            this.zendatixLabel2.TabIndex = 2;
            this.zendatixLabel2.Text = "Verzamelmenu";
            // 
            // tbNieuwste30Nummer
            // 
            this.tbNieuwste30Nummer.ZendatixTextDUT = null;
            this.tbNieuwste30Nummer.ZendatixTextENG = null;
            this.tbNieuwste30Nummer.ContextHelpID = "tbNieuwste30Nummer";
            this.tbNieuwste30Nummer.Location = new System.Drawing.Point(795, 20);
            this.tbNieuwste30Nummer.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbNieuwste30Nummer.Name = "tbNieuwste30Nummer";
            this.tbNieuwste30Nummer.ZendatixDbType = null;
            this.tbNieuwste30Nummer.ZendatixDoubleVeld = false;
            this.tbNieuwste30Nummer.ZendatixHelpNummer = ((long)(0));
            this.tbNieuwste30Nummer.ZendatixVeld = false;
            this.tbNieuwste30Nummer.Size = new System.Drawing.Size(76, 20);
            this.tbNieuwste30Nummer.TabIndex = 5;
            this.tbNieuwste30Nummer.TextOld = null;
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel3.Location = new System.Drawing.Point(690, 25);
            this.zendatixLabel3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(46, 13);
            this.zendatixLabel3.TabIndex = 4;
            this.zendatixLabel3.Text = "Nummer";
            // 
            // tbNieuwste30MenuoptieTooltip
            // 
            this.tbNieuwste30MenuoptieTooltip.ZendatixTextDUT = null;
            this.tbNieuwste30MenuoptieTooltip.ZendatixTextENG = null;
            this.tbNieuwste30MenuoptieTooltip.ContextHelpID = "zendatixTextBox1";
            this.tbNieuwste30MenuoptieTooltip.Location = new System.Drawing.Point(107, 122);
            this.tbNieuwste30MenuoptieTooltip.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbNieuwste30MenuoptieTooltip.Name = "tbNieuwste30MenuoptieTooltip";
            this.tbNieuwste30MenuoptieTooltip.ZendatixDbType = null;
            this.tbNieuwste30MenuoptieTooltip.ZendatixDoubleVeld = false;
            this.tbNieuwste30MenuoptieTooltip.ZendatixHelpNummer = ((long)(0));
            this.tbNieuwste30MenuoptieTooltip.ZendatixVeld = false;
            this.tbNieuwste30MenuoptieTooltip.Size = new System.Drawing.Size(764, 20);
            this.tbNieuwste30MenuoptieTooltip.TabIndex = 7;
            this.tbNieuwste30MenuoptieTooltip.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbNieuwste30MenuoptieTooltip, "Tooltip bij menuoptie");
            this.tbNieuwste30MenuoptieTooltip.TextChanged += new System.EventHandler(this.tbNieuwste30MenuoptieNaam_TextChanged);
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel4.Location = new System.Drawing.Point(33, 124);
            this.zendatixLabel4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel4.ZendatixVeld = false;
            this.zendatixLabel4.Size = new System.Drawing.Size(39, 13);
            this.zendatixLabel4.TabIndex = 6;
            this.zendatixLabel4.Text = "Tooltip";
            // 
            // tbNieuwste30SQL
            // 
            this.tbNieuwste30SQL.ZendatixTextDUT = null;
            this.tbNieuwste30SQL.ZendatixTextENG = null;
            this.tbNieuwste30SQL.ContextHelpID = "zendatixTextBox1";
            this.tbNieuwste30SQL.Location = new System.Drawing.Point(28, 166);
            this.tbNieuwste30SQL.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbNieuwste30SQL.Multiline = true;
            this.tbNieuwste30SQL.Name = "tbNieuwste30SQL";
            this.tbNieuwste30SQL.ZendatixDbType = null;
            this.tbNieuwste30SQL.ZendatixDoubleVeld = false;
            this.tbNieuwste30SQL.ZendatixHelpNummer = ((long)(0));
            this.tbNieuwste30SQL.ZendatixVeld = false;
            this.tbNieuwste30SQL.Size = new System.Drawing.Size(842, 82);
            this.tbNieuwste30SQL.TabIndex = 9;
            this.tbNieuwste30SQL.Text = "Select * from BS%VestigingString%Patient order by PatientNummer DESC Limit 0,30";
            this.tbNieuwste30SQL.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbNieuwste30SQL, "SQL voor weergave nieuwste 30");
            this.tbNieuwste30SQL.TextChanged += new System.EventHandler(this.tbNieuwste30MenuoptieNaam_TextChanged);
            // 
            // zendatixLabel5
            // 
            this.zendatixLabel5.AutoSize = true;
            this.zendatixLabel5.ZendatixTextDUT = null;
            this.zendatixLabel5.ZendatixTextENG = null;
            this.zendatixLabel5.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel5.Location = new System.Drawing.Point(33, 150);
            this.zendatixLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel5.Name = "zendatixLabel5";
            this.zendatixLabel5.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel5.ZendatixVeld = false;
            this.zendatixLabel5.Size = new System.Drawing.Size(163, 13);
            this.zendatixLabel5.TabIndex = 8;
            this.zendatixLabel5.Text = "SQL (Gebruik %VestigingString%)";
            // 
            // tbNieuwste30AanmaakDatum
            // 
            this.tbNieuwste30AanmaakDatum.ZendatixTextDUT = null;
            this.tbNieuwste30AanmaakDatum.ZendatixTextENG = null;
            this.tbNieuwste30AanmaakDatum.ContextHelpID = "tbNieuwste30AanmaakDatum";
            this.tbNieuwste30AanmaakDatum.Location = new System.Drawing.Point(795, 43);
            this.tbNieuwste30AanmaakDatum.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbNieuwste30AanmaakDatum.Name = "tbNieuwste30AanmaakDatum";
            this.tbNieuwste30AanmaakDatum.ZendatixDbType = null;
            this.tbNieuwste30AanmaakDatum.ZendatixDoubleVeld = false;
            this.tbNieuwste30AanmaakDatum.ZendatixHelpNummer = ((long)(0));
            this.tbNieuwste30AanmaakDatum.ZendatixVeld = false;
            this.tbNieuwste30AanmaakDatum.Size = new System.Drawing.Size(76, 20);
            this.tbNieuwste30AanmaakDatum.TabIndex = 11;
            this.tbNieuwste30AanmaakDatum.TextOld = null;
            // 
            // zendatixLabel6
            // 
            this.zendatixLabel6.AutoSize = true;
            this.zendatixLabel6.ZendatixTextDUT = null;
            this.zendatixLabel6.ZendatixTextENG = null;
            this.zendatixLabel6.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel6.Location = new System.Drawing.Point(690, 48);
            this.zendatixLabel6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel6.Name = "zendatixLabel6";
            this.zendatixLabel6.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel6.ZendatixVeld = false;
            this.zendatixLabel6.Size = new System.Drawing.Size(38, 13);
            this.zendatixLabel6.TabIndex = 10;
            this.zendatixLabel6.Text = "Datum";
            // 
            // tbNieuwste30AanmaakGebruiker
            // 
            this.tbNieuwste30AanmaakGebruiker.ZendatixTextDUT = null;
            this.tbNieuwste30AanmaakGebruiker.ZendatixTextENG = null;
            this.tbNieuwste30AanmaakGebruiker.ContextHelpID = "zendatixTextBox1";
            this.tbNieuwste30AanmaakGebruiker.Location = new System.Drawing.Point(795, 66);
            this.tbNieuwste30AanmaakGebruiker.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbNieuwste30AanmaakGebruiker.Name = "tbNieuwste30AanmaakGebruiker";
            this.tbNieuwste30AanmaakGebruiker.ZendatixDbType = null;
            this.tbNieuwste30AanmaakGebruiker.ZendatixDoubleVeld = false;
            this.tbNieuwste30AanmaakGebruiker.ZendatixHelpNummer = ((long)(0));
            this.tbNieuwste30AanmaakGebruiker.ZendatixVeld = false;
            this.tbNieuwste30AanmaakGebruiker.Size = new System.Drawing.Size(76, 20);
            this.tbNieuwste30AanmaakGebruiker.TabIndex = 13;
            this.tbNieuwste30AanmaakGebruiker.TextOld = null;
            // 
            // zendatixLabel7
            // 
            this.zendatixLabel7.AutoSize = true;
            this.zendatixLabel7.ZendatixTextDUT = null;
            this.zendatixLabel7.ZendatixTextENG = null;
            this.zendatixLabel7.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel7.Location = new System.Drawing.Point(690, 71);
            this.zendatixLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel7.Name = "zendatixLabel7";
            this.zendatixLabel7.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel7.ZendatixVeld = false;
            this.zendatixLabel7.Size = new System.Drawing.Size(53, 13);
            this.zendatixLabel7.TabIndex = 12;
            this.zendatixLabel7.Text = "Gebruiker";
            // 
            // cbNieuwste30Actief
            // 
            this.cbNieuwste30Actief.Adjustable = false;
            this.cbNieuwste30Actief.AutoSize = true;
            this.cbNieuwste30Actief.Checked = true;
            this.cbNieuwste30Actief.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbNieuwste30Actief.ContextHelpID = "cbNieuwste30Actief";
            this.cbNieuwste30Actief.Location = new System.Drawing.Point(539, 75);
            this.cbNieuwste30Actief.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cbNieuwste30Actief.Name = "cbNieuwste30Actief";
            this.cbNieuwste30Actief.ZendatixBevoegdheidNummer = 0;
            this.cbNieuwste30Actief.ZendatixVeld = false;
            this.cbNieuwste30Actief.Size = new System.Drawing.Size(53, 17);
            this.cbNieuwste30Actief.TabIndex = 14;
            this.cbNieuwste30Actief.Text = "Actief";
            this.cbNieuwste30Actief.UseVisualStyleBackColor = true;
            // 
            // tbNieuwste30AanmaakComputer
            // 
            this.tbNieuwste30AanmaakComputer.ZendatixTextDUT = null;
            this.tbNieuwste30AanmaakComputer.ZendatixTextENG = null;
            this.tbNieuwste30AanmaakComputer.ContextHelpID = "zendatixTextBox1";
            this.tbNieuwste30AanmaakComputer.Location = new System.Drawing.Point(795, 89);
            this.tbNieuwste30AanmaakComputer.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tbNieuwste30AanmaakComputer.Name = "tbNieuwste30AanmaakComputer";
            this.tbNieuwste30AanmaakComputer.ZendatixDbType = null;
            this.tbNieuwste30AanmaakComputer.ZendatixDoubleVeld = false;
            this.tbNieuwste30AanmaakComputer.ZendatixHelpNummer = ((long)(0));
            this.tbNieuwste30AanmaakComputer.ZendatixVeld = false;
            this.tbNieuwste30AanmaakComputer.Size = new System.Drawing.Size(76, 20);
            this.tbNieuwste30AanmaakComputer.TabIndex = 16;
            this.tbNieuwste30AanmaakComputer.TextOld = null;
            // 
            // zendatixLabel8
            // 
            this.zendatixLabel8.AutoSize = true;
            this.zendatixLabel8.ZendatixTextDUT = null;
            this.zendatixLabel8.ZendatixTextENG = null;
            this.zendatixLabel8.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel8.Location = new System.Drawing.Point(690, 93);
            this.zendatixLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel8.Name = "zendatixLabel8";
            this.zendatixLabel8.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel8.ZendatixVeld = false;
            this.zendatixLabel8.Size = new System.Drawing.Size(52, 13);
            this.zendatixLabel8.TabIndex = 15;
            this.zendatixLabel8.Text = "Computer";
            // 
            // dgvNieuwste30Kolommen
            // 
            this.dgvNieuwste30Kolommen.AllowUserToAddRows = false;
            this.dgvNieuwste30Kolommen.AllowUserToDeleteRows = false;
            this.dgvNieuwste30Kolommen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNieuwste30Kolommen.ContextHelpID = "dgvNieuwste30Kolommen";
            this.dgvNieuwste30Kolommen.Location = new System.Drawing.Point(28, 296);
            this.dgvNieuwste30Kolommen.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dgvNieuwste30Kolommen.Name = "dgvNieuwste30Kolommen";
            this.dgvNieuwste30Kolommen.ReadOnly = true;
            this.dgvNieuwste30Kolommen.RowTemplate.Height = 24;
            this.dgvNieuwste30Kolommen.Size = new System.Drawing.Size(841, 292);
            this.dgvNieuwste30Kolommen.TabIndex = 17;
            this.dgvNieuwste30Kolommen.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNieuwste30Kolommen_CellContentClick);
            // 
            // zendatixLabel9
            // 
            this.zendatixLabel9.AutoSize = true;
            this.zendatixLabel9.ZendatixTextDUT = null;
            this.zendatixLabel9.ZendatixTextENG = null;
            this.zendatixLabel9.ContextHelpID = "zendatixLabel9";
            this.zendatixLabel9.Location = new System.Drawing.Point(26, 266);
            this.zendatixLabel9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.zendatixLabel9.Name = "zendatixLabel9";
            this.zendatixLabel9.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel9.ZendatixVeld = false;
            this.zendatixLabel9.Size = new System.Drawing.Size(56, 13);
            this.zendatixLabel9.TabIndex = 18;
            this.zendatixLabel9.Text = "Kolommen";
            // 
            // knNieuwKolom
            // 
            this.knNieuwKolom.ContextHelpID = "FrmZendatixNieuwste30Maint.knNieuwKolom";
            this.knNieuwKolom.Location = new System.Drawing.Point(148, 260);
            this.knNieuwKolom.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.knNieuwKolom.Name = "knNieuwKolom";
            this.knNieuwKolom.pubBijbehorendeTextBox = null;
            this.knNieuwKolom.ZendatixVeld = false;
            this.knNieuwKolom.Size = new System.Drawing.Size(75, 23);
            this.knNieuwKolom.TabIndex = 19;
            this.knNieuwKolom.Text = "Nieuw";
            this.ttZendatix.SetToolTip(this.knNieuwKolom, "Definieer een nieuwe kolom in Nieuwste30");
            this.knNieuwKolom.UseVisualStyleBackColor = true;
            this.knNieuwKolom.Click += new System.EventHandler(this.knNieuwKolom_Click);
            // 
            // knBewaar
            // 
            this.knBewaar.ContextHelpID = "FrmZendatixNieuwste30Maint.knBewaar";
            this.knBewaar.Location = new System.Drawing.Point(25, 15);
            this.knBewaar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.knBewaar.Name = "knBewaar";
            this.knBewaar.pubBijbehorendeTextBox = null;
            this.knBewaar.ZendatixVeld = false;
            this.knBewaar.Size = new System.Drawing.Size(56, 19);
            this.knBewaar.TabIndex = 20;
            this.knBewaar.Text = "Bewaar";
            this.ttZendatix.SetToolTip(this.knBewaar, "Bewaar deze Nieuwste30 definitie");
            this.knBewaar.UseVisualStyleBackColor = true;
            this.knBewaar.Click += new System.EventHandler(this.knBewaar_Click);
            // 
            // knSluiten
            // 
            this.knSluiten.ContextHelpID = "FrmZendatixNieuwste30Maint.knSluiten";
            this.knSluiten.Location = new System.Drawing.Point(116, 13);
            this.knSluiten.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.knSluiten.Name = "knSluiten";
            this.knSluiten.pubBijbehorendeTextBox = null;
            this.knSluiten.ZendatixVeld = false;
            this.knSluiten.Size = new System.Drawing.Size(56, 19);
            this.knSluiten.TabIndex = 21;
            this.knSluiten.Text = "Sluiten";
            this.ttZendatix.SetToolTip(this.knSluiten, "Sluit formulier zonder te bewaren ");
            this.knSluiten.UseVisualStyleBackColor = true;
            this.knSluiten.Click += new System.EventHandler(this.knSluiten_Click);
            // 
            // knUitvoerenSQL
            // 
            this.knUitvoerenSQL.ContextHelpID = "FrmZendatixNieuwste30Maint.knUitvoerenSQL";
            this.knUitvoerenSQL.Location = new System.Drawing.Point(246, 260);
            this.knUitvoerenSQL.Name = "knUitvoerenSQL";
            this.knUitvoerenSQL.pubBijbehorendeTextBox = null;
            this.knUitvoerenSQL.ZendatixVeld = false;
            this.knUitvoerenSQL.Size = new System.Drawing.Size(75, 23);
            this.knUitvoerenSQL.TabIndex = 22;
            this.knUitvoerenSQL.Text = "Uitvoeren";
            this.ttZendatix.SetToolTip(this.knUitvoerenSQL, "Laat de totale resultaten van bovenstaande query zien");
            this.knUitvoerenSQL.UseVisualStyleBackColor = true;
            this.knUitvoerenSQL.Click += new System.EventHandler(this.knUitvoerenSQL_Click);
            // 
            // knVoorbeeld
            // 
            this.knVoorbeeld.ContextHelpID = "FrmZendatixNieuwste30Maint.knVoorbeeld";
            this.knVoorbeeld.Location = new System.Drawing.Point(344, 260);
            this.knVoorbeeld.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.knVoorbeeld.Name = "knVoorbeeld";
            this.knVoorbeeld.pubBijbehorendeTextBox = null;
            this.knVoorbeeld.ZendatixVeld = false;
            this.knVoorbeeld.Size = new System.Drawing.Size(75, 23);
            this.knVoorbeeld.TabIndex = 23;
            this.knVoorbeeld.Text = "Voorbeeld";
            this.ttZendatix.SetToolTip(this.knVoorbeeld, "Laat de nieuwste 30 zien zoals deze uitgevoerd wordt");
            this.knVoorbeeld.UseVisualStyleBackColor = true;
            this.knVoorbeeld.Click += new System.EventHandler(this.knVoorbeeld_Click);
            // 
            // zendatixLabel10
            // 
            this.zendatixLabel10.AutoSize = true;
            this.zendatixLabel10.ZendatixTextDUT = null;
            this.zendatixLabel10.ZendatixTextENG = null;
            this.zendatixLabel10.ContextHelpID = "zendatixLabel10";
            this.zendatixLabel10.Location = new System.Drawing.Point(960, 24);
            this.zendatixLabel10.Name = "zendatixLabel10";
            this.zendatixLabel10.ZendatixDatum = new System.DateTime(((long)(0)));
            this.zendatixLabel10.ZendatixVeld = false;
            this.zendatixLabel10.Size = new System.Drawing.Size(34, 13);
            this.zendatixLabel10.TabIndex = 24;
            this.zendatixLabel10.Text = "Tabel";
            // 
            // tbTabel
            // 
            this.tbTabel.ZendatixTextDUT = null;
            this.tbTabel.ZendatixTextENG = null;
            this.tbTabel.ContextHelpID = "tbTabel";
            this.tbTabel.Location = new System.Drawing.Point(1148, 18);
            this.tbTabel.Name = "tbTabel";
            this.tbTabel.ZendatixDbType = null;
            this.tbTabel.ZendatixDoubleVeld = false;
            this.tbTabel.ZendatixHelpNummer = ((long)(0));
            this.tbTabel.ZendatixVeld = false;
            this.tbTabel.Size = new System.Drawing.Size(285, 20);
            this.tbTabel.TabIndex = 25;
            this.tbTabel.TextOld = null;
            // 
            // dgvTabelVelden
            // 
            this.dgvTabelVelden.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTabelVelden.ContextHelpID = "dgvTabelVelden";
            this.dgvTabelVelden.Location = new System.Drawing.Point(966, 59);
            this.dgvTabelVelden.Name = "dgvTabelVelden";
            this.dgvTabelVelden.Size = new System.Drawing.Size(722, 528);
            this.dgvTabelVelden.TabIndex = 26;
            // 
            // FrmZendatixNieuwste30Maint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1747, 652);
            this.Controls.Add(this.dgvTabelVelden);
            this.Controls.Add(this.tbTabel);
            this.Controls.Add(this.zendatixLabel10);
            this.Controls.Add(this.knVoorbeeld);
            this.Controls.Add(this.knUitvoerenSQL);
            this.Controls.Add(this.knSluiten);
            this.Controls.Add(this.knBewaar);
            this.Controls.Add(this.knNieuwKolom);
            this.Controls.Add(this.zendatixLabel9);
            this.Controls.Add(this.dgvNieuwste30Kolommen);
            this.Controls.Add(this.tbNieuwste30AanmaakComputer);
            this.Controls.Add(this.zendatixLabel8);
            this.Controls.Add(this.cbNieuwste30Actief);
            this.Controls.Add(this.tbNieuwste30AanmaakGebruiker);
            this.Controls.Add(this.zendatixLabel7);
            this.Controls.Add(this.tbNieuwste30AanmaakDatum);
            this.Controls.Add(this.zendatixLabel6);
            this.Controls.Add(this.tbNieuwste30SQL);
            this.Controls.Add(this.zendatixLabel5);
            this.Controls.Add(this.tbNieuwste30MenuoptieTooltip);
            this.Controls.Add(this.zendatixLabel4);
            this.Controls.Add(this.tbNieuwste30Nummer);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.tbNieuwste30VerzamelMenuOptie);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbNieuwste30MenuoptieNaam);
            this.Controls.Add(this.zendatixLabel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "FrmZendatixNieuwste30Maint";
            this.Text = "FrmZendatixNieuwste30Maint";
            this.Load += new System.EventHandler(this.FrmZendatixNieuwste30Maint_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNieuwste30Kolommen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTabelVelden)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
