using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Edneeis;
using System.Threading.Tasks;

namespace RenteNix
{
    /// <summary>
    /// Query screen on the base select form. It runs SELECT, DESCRIBE or SHOW INDEXES FROM
    /// statements into dgvSelect and builds helper queries for the table chosen in mcbTabellen.
    /// </summary>
    public class FrmZendatixSQLResults : FrmZendatixBasisSelect
    {
        private System.ComponentModel.IContainer components = null;
        private ZendatixTextBox tbSQLText;
        private ZendatixButton knUitvoeren;
        private ZendatixLabel zendatixLabel1;
        private ZendatixTextBox tbAantalRegels;
        private ZendatixTextBox tbTabelNaam;
        private ZendatixLabel zendatixLabel2;
        private ZendatixDataGridView dgvTabelVelden;
        private ZendatixLabel zendatixLabel3;
        private ZendatixButton knTop50;
        private ZendatixButton knUpdate;
        private ZendatixButton knExcel2016;
        private ZendatixButton knExportCSV;
        private ZendatixButton knSaveSQL;
        private ZendatixButton knDescribe;
        private ZendatixButton knLoadSQL;
        private ZendatixLabel zendatixLabel4;
        private ZendatixTextBox tbKeuzeKolom;
        private Edneeis.Controls.MultiColumnComboBox mcbTabellen = new Edneeis.Controls.MultiColumnComboBox();

        /// <summary>
        /// Set by callers or button handlers before VulDGVAsync. When empty, nothing runs.
        /// </summary>
        public string pubSQLSelect = "";
        private DataTable dtSQLResults = new DataTable();
        private string LocalVestigingNummer = "";
        private string prvPrimaryKey = "";


        public FrmZendatixSQLResults()
        {
            InitializeComponent();
            this.knZendatixNieuw.Visible = false;
            this.knZendatixVervers.Visible = false;
        }
        protected override void dgvSelect_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string strNaam = "";
            int TempInt = -1;
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            strNaam = dgvSelect.Columns[e.ColumnIndex].Name;
            TempInt = e.RowIndex;
            this.pubFirstDisplayScrollingRowIndex = dgvSelect.FirstDisplayedScrollingRowIndex;
            if (RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, false);
            }
            RegelNummerGemarkeerd = TempInt;
            Formulieren.DGVMarkeerRegel(dgvSelect, RegelNummerGemarkeerd, true);

            // knCopy is the button column added in VulDGVAsync. The copy form receives the whole
            // result table and the row bound to the clicked grid row.
            if (strNaam == "knCopy")
            {
                FrmZendatixCopyRecord frmZendatixCopyRecord = new FrmZendatixCopyRecord();
                frmZendatixCopyRecord.pubdtExample = (DataTable)dgvSelect.DataSource;
                frmZendatixCopyRecord.pubdrOriginal = ((DataRowView)dgvSelect.Rows[TempInt].DataBoundItem).Row;
                frmZendatixCopyRecord.pubNaamDataTable = TabelNaam();
                frmZendatixCopyRecord.ShowDialog();
                frmZendatixCopyRecord.Dispose();
            }

            return;
        }
        protected async override Task VulDGVAsync()
        {
            if (pubSQLSelect == "")
                return;
            tbSQLText.Text = pubSQLSelect;
            // The statement must start at position 0, compared in lower case. Leading spaces are
            // rejected, and so is "describe" without a trailing space.
            if (pubSQLSelect.ToLower().IndexOf("select") != 0 && pubSQLSelect.ToLower().IndexOf("describe ") != 0 && pubSQLSelect.ToLower().IndexOf("show indexes from ") != 0)

            {
                ZendatixMessageBoxNew.Show("SQL moet met Select beginnen (danwel 'show indexes' of 'describe')");
                return;
            }
            // Placeholders are replaced after the prefix check, so the check sees the raw text.
            // None of the three patterns contains another, so their order does not change the
            // result.
            pubSQLSelect = pubSQLSelect.Replace("%Vestiging%", Program.VestigingString);
            pubSQLSelect = pubSQLSelect.Replace("%VestigingString%", Program.VestigingString);
            pubSQLSelect = pubSQLSelect.Replace("%Program.VestigingString%", Program.VestigingString);
            // Columns are removed before the query runs, so after a failed query the grid shows
            // none.
            dgvSelect.Columns.Clear();
			try{
				dtSQLResults = await ZendatixMySql.dtAlgemeenAsync(pubSQLSelect, "", "Terug", false);
			}
			catch(Exception e)
			{
				ZendatixMessageBoxNew.Show("Foutmelding:\r\n " + e.Message);
                return;
            }
			dgvSelect.pubSQLDGV = pubSQLSelect;
            // Only the Copy button column and the columns added below appear. The button is added
            // first, so it is leftmost.
            dgvSelect.AutoGenerateColumns = false;
            Formulieren.AddButtonKolom(dgvSelect, "knCopy", "Copy", 10, "Toon een aanpasbare SQL om dit record te kopieren");
            for (int i = 0; i < dtSQLResults.Columns.Count; i++)
            {
                string ColumnName = dtSQLResults.Columns[i].ColumnName.ToString();
                string DataType = dtSQLResults.Columns[i].DataType.ToString().ToLower();
                // Alignment code: 0 by default, -1 for date/time types, -2 when the name also
                // contains "Tijd" or "Time" (case-sensitive), and 2 for double and decimal.
                int ColumnAlignment = 0;
                if (DataType.IndexOf("datetime") > -1 || DataType.IndexOf("timespan") > -1)
                {
                    ColumnAlignment = -1;
                    if (ColumnName.IndexOf("Tijd") > -1 || ColumnName.IndexOf("Time") > -1)
                    {
                        ColumnAlignment = -2;
                    }
                }
                if (DataType.IndexOf("double") > -1 || DataType.IndexOf("decimal") > -1)
                {
                    ColumnAlignment = 2;
                }
                Formulieren.AddTekstKolom(dgvSelect, ColumnName, ColumnName, ColumnName, 10, ColumnAlignment, "", "L", false, true, false, true, "");
            }
            if (dtSQLResults == null)
                return;
            dgvSelect.DataSource = dtSQLResults;
            dgvSelect.pubSQLDGV = pubSQLSelect;

            if (pubSQLSelect.ToLower().IndexOf("describe") == 0)
            {
                // The first DESCRIBE column holds the field names, so its width is doubled.
                dgvSelect.Columns[1].Width = dgvSelect.Columns[1].Width * 2;
            }

            // knSaveSQL parses this count when it logs the statement.
            tbAantalRegels.Text = dtSQLResults.Rows.Count.ToString();
        }
        protected async override void Nieuw()
        {
            pubSQLSelect = InputBox.Show("Geef de uit te voeren SQL").Text;
            await VulDGVAsync();
        }

        private void FrmZendatixSQLResults_Load(object sender, EventArgs e)
        {
            // Load runs before Shown. The grid is moved down here to make room for the query
            // controls, and Shown then sizes it from this new Top.
            dgvSelect.Top += 130;
            tbFormulierNaam.Visible = false;
            gbActief.Visible = false;

            clMCB.mcbTabellenCreateSync(this, tbTabelNaam, ttZendatix);
            // The helper adds the combo to the form under this name. It replaces the
            // field-initializer instance, and the event must be attached to the combo on the form.
            mcbTabellen = (Edneeis.Controls.MultiColumnComboBox)this.Controls["mcbTabellen"];
            mcbTabellen.SelectedIndexChanged += McbTabellen_SelectedIndexChanged;
        }

        private void McbTabellen_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvTabelVelden.Columns.Clear();
            dgvTabelVelden.AutoGenerateColumns = false;
            // Columns are cleared before this check, so clearing the selection also empties the
            // field grid.
            if (mcbTabellen.SelectedIndex == -1)
                return;
            string sqlString = "Select * from " + Program.pubNaamTabelVeldenTabel + " where TabelNaam = '" + mcbTabellen.SelectedValue.ToString() + "' and Vervallen = false";
            DataTable dtVelden = ZendatixMySql.dtAlgemeen(sqlString, "", "", true);
            // Reset for each table. It stays empty when no field is marked primary, and with
            // several marked fields only the first is used.
            prvPrimaryKey = "";
            DataRow[] drPrimary = dtVelden.Select("TabelVeldPrimary = true");
            if (drPrimary.GetUpperBound(0) > -1)
            {
                prvPrimaryKey = drPrimary[0]["TabelVeldNaam"].ToString();
            }
            dgvTabelVelden.pubSQLDGV = sqlString;
            dgvTabelVelden.DataSource = dtVelden;
            Formulieren.AddTekstKolom(dgvTabelVelden, "VeldNaam", "VeldNaam", "TabelVeldNaam", 30, 0, "", "L", false, true, false, false, "");
            Formulieren.AddTekstKolom(dgvTabelVelden, "Type", "Type", "TabelVeldType", 10, 0, "", "L", false, true, false, false, "");
            Formulieren.AddCheckBoxKolom(dgvTabelVelden, "cbPrimary", "PK", "TabelVeldPrimary", 5, "Primary key", false);
            Formulieren.AddButtonKolom(dgvTabelVelden, "knPaste", "Paste", 5, "Plak de veldnaam in SQL");
        }

        private async void knUitvoeren_Click(object sender, EventArgs e)
        {
            pubSQLSelect = tbSQLText.Text;
            try
            {
                await VulDGVAsync();
            }
            catch
            {
            }
            // Green marks the text box statement as run. knSaveSQL checks for it, and any edit
            // turns it yellow again. It is also set when VulDGVAsync showed an error and returned.
            knUitvoeren.BackColor = Color.Green;
        }

        private void FrmZendatixSQLResults_Shown(object sender, EventArgs e)
        {
            dgvSelect.Height = this.Height - dgvSelect.Top - 50;
            dgvSelect.Width = this.Width - 50;
            dgvSelect.ScrollBars = ScrollBars.Both;
        }

        private void tbSQLText_TextChanged(object sender, EventArgs e)
        {
            knUitvoeren.BackColor = Color.Yellow;
            // After an edit, the changed statement can be saved again.
            knSaveSQL.BackColor = SystemColors.Control;
        }

        private void dgvTabelVelden_Enter(object sender, EventArgs e)
        {
            // The field grid grows while it has focus and shrinks back on Leave.
            dgvTabelVelden.Height = 450;
        }

        private void dgvTabelVelden_Leave(object sender, EventArgs e)
        {
            dgvTabelVelden.Height = 150;
        }

        private void dgvTabelVelden_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string strNaam = "";
            int TempInt = -1;
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            strNaam = dgvTabelVelden.Columns[e.ColumnIndex].Name;
            TempInt = e.RowIndex;
            this.pubFirstDisplayScrollingRowIndex = dgvTabelVelden.FirstDisplayedScrollingRowIndex;
            if (RegelNummerGemarkeerd > -1)
            {
                Formulieren.DGVMarkeerRegel(dgvTabelVelden, RegelNummerGemarkeerd, false);
            }
            RegelNummerGemarkeerd = TempInt;
            Formulieren.DGVMarkeerRegel(dgvTabelVelden, RegelNummerGemarkeerd, true);
            // The field name is read on every content click. Paste appends it without a separator;
            // any other cell highlights the result column bound to that field.
            string tebehandelen = dgvTabelVelden.Rows[TempInt].Cells["VeldNaam"].Value.ToString();
            if (strNaam == "knPaste")
            {
                tbSQLText.Text = tbSQLText.Text + tebehandelen;
                return;
            }
            for (int i = 0; i < dgvSelect.Columns.Count; i++)
            {
                if (dgvSelect.Columns[i].DataPropertyName == tebehandelen)
                {
                    dgvSelect.Columns[i].DefaultCellStyle.BackColor = Color.LightGreen;
                }
                else
                {
                    dgvSelect.Columns[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        private void knTop50_Click(object sender, EventArgs e)
        {
            if (mcbTabellen.SelectedIndex == -1)
            {
                MessageBox.Show("Kies nog een tabel");
                return;
            }

            // "limit 0, 50" means offset 0 and 50 rows, and ordering DESC on the key gives the 50
            // highest keys; without a key the rows are not ordered. Setting the text turns the
            // execute button yellow, and the direct call then runs it.
            string SQLString = "Select * from " + TabelNaam() + (prvPrimaryKey == "" ? "" : " order by " + prvPrimaryKey + " DESC") + " limit 0, 50";
            tbSQLText.Text = SQLString;
            knUitvoeren_Click(sender, e);
        }
        /// <summary>
        /// A name that already starts with the application prefix is used as is. Other names get
        /// the prefix and branch string in front, e.g. prefix "P", branch "003" and table "klant"
        /// give "P003klant".
        /// </summary>
        private string TabelNaam()
        {
            string naamDataTable = mcbTabellen.SelectedValue.ToString();
            if (naamDataTable.IndexOf(Program.ApplicatiePrefix) != 0)
            {
                ZoekLocalVestigingNummer();
                naamDataTable = Program.ApplicatiePrefix + LocalVestigingNummer + naamDataTable;
            }
            return naamDataTable;
        }

        /// <summary>
        /// Cached in LocalVestigingNummer, so once it is non-empty later calls return at once. A
        /// VestigingString of "-1" makes it ask the user for exactly AantalCijfersClientTabel
        /// characters.
        /// </summary>
        private void ZoekLocalVestigingNummer()
        {
            if (LocalVestigingNummer == "")
            {
                LocalVestigingNummer = Program.VestigingString;
                if (LocalVestigingNummer == "-1")
                {
                    try
                    {
                        LocalVestigingNummer = InputBox.Show("Wat is de vestigingstring (inclusief voorloopnullen, totaal " + Program.AantalCijfersClientTabel + " tekens)").Text;
                        if (LocalVestigingNummer.Length != Program.AantalCijfersClientTabel)
                        {
                            ZendatixMessageBoxNew.Show("Ongeldige invoer");
                            LocalVestigingNummer = "";
                            ZoekLocalVestigingNummer();
                        }

                    }
                    catch
                    {
                        ZoekLocalVestigingNummer();
                    }

                }
            }
        }

        private void knUpdate_Click(object sender, EventArgs e)
        {
            if (mcbTabellen.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Please select a table");
                return;
            }
			string sqlString = mcbTabellen.SelectedValue.ToString();
			// Three cases: the name is already prefixed, the branch is known (Program.Vestiging >
			// -1), or the branch string is asked for here. Unlike TabelNaam, the answer is not
			// cached.
			if (sqlString.Substring(0, Program.ApplicatiePrefix.Length) == Program.ApplicatiePrefix)
			{
				sqlString = "Update " + sqlString;
			}
			else if (Program.Vestiging > -1)
			{
				sqlString = "Update " + Program.ApplicatiePrefix + Program.VestigingString + sqlString;
			}
			else
			{
				string strVestigingTemp = InputBox.Show("Wat is de vestigingstring (inclusief voorloopnullen)").Text;
				sqlString = "Update " + Program.ApplicatiePrefix + strVestigingTemp + sqlString;
			}
			// MySQL treats "-- " followed by a space as the start of a comment, so everything from
			// "where" on does nothing until the user edits the statement in the run form. Example:
			// "Update <table> set -- where <key>".
			sqlString = sqlString + " set -- where " + prvPrimaryKey;

			FrmZendatixRunSQL frmZendatixRunSQL = new FrmZendatixRunSQL();
			frmZendatixRunSQL.pubSQLToRun = sqlString;
			if (mcbTabellen.SelectedIndex > -1)
			{
				frmZendatixRunSQL.pubSQLTable = mcbTabellen.SelectedValue.ToString();
			}
			frmZendatixRunSQL.Show();
		}

        private void knExcel2016_Click(object sender, EventArgs e)
        {
            // Exports use dtSQLResults, the last query result, not the grid. It starts as an empty
            // table, so this check works before any query.
            if (dtSQLResults.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Geen resultaten om te exporteren");
                return;
            }
            ExcelXLSXDataWriter Excel = new ExcelXLSXDataWriter();
            Excel.ExcelWrite(dtSQLResults);
        }

        private void knExportCSV_Click(object sender, EventArgs e)
        {
            if (dtSQLResults.Rows.Count == 0)
            {
                ZendatixMessageBoxNew.Show("Geen resultaten om te exporteren");
                return;
            }
            ZoekLocalVestigingNummer();
            // The table name box gets the selected table, or "GeenTabelGekozen" as the file name
            // part when none is chosen.
            if (tbTabelNaam.Text == "" || tbTabelNaam.Text == "GeenTabelGekozen")
            {
                if (mcbTabellen.SelectedIndex > -1)
                {
                    tbTabelNaam.Text = mcbTabellen.SelectedValue.ToString();
                }
                else
                {
                    tbTabelNaam.Text = "GeenTabelGekozen";
                }
            }

            // Default path is c:\myfiles\<prefix>\<branch>\<yyyyMMdd>, <table>.csv. The user can
            // edit it before export, and the columns are separated by ';'.
            string AutoTemp = "c:\\myfiles\\" + Program.ApplicatiePrefix + "\\" + LocalVestigingNummer + "\\" + System.DateTime.Today.ToString("yyyyMMdd") + ", " + tbTabelNaam.Text + ".csv";
            Excel.ExportdtNaarCSV(InputBox.Show("Bestandsnaam", "Default", AutoTemp).Text, dtSQLResults, true, ';');
        }

        private void knSaveSQL_Click(object sender, EventArgs e)
        {
            // Only a statement that has been run (green button) can be saved, and it must be filed
            // under a table.
            if (knUitvoeren.BackColor != Color.Green)
            {
                ZendatixMessageBoxNew.Show("Please execute the SQL first");
                return;
            }
            if (mcbTabellen.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Please select a table to categorise this SQL");
                return;
            }
            // AantalRegels stays 0 when the count box does not hold an integer.
            int AantalRegels = 0;
            try
            {
                AantalRegels = System.Convert.ToInt32(tbAantalRegels.Text);
            }
            catch
            {
                ZendatixMessageBoxNew.Show("Couldn't convert number of rows to integer, 0 rows saved");
            }
            clZendatixSQLLog.pubCreateZendatixLogSQL(tbSQLText.Text, mcbTabellen.SelectedValue.ToString(), "S", AantalRegels);
            knSaveSQL.BackColor = Color.Green;
        }

        private async void knDescribe_Click(object sender, EventArgs e)
        {
            if (mcbTabellen.SelectedIndex == -1)
            {
                MessageBox.Show("Kies nog een tabel");
                return;
            }

            string naamDataTable = mcbTabellen.SelectedValue.ToString();
            if (naamDataTable.IndexOf(Program.ApplicatiePrefix) != 0)
            {
                ZoekLocalVestigingNummer();
                naamDataTable = Program.ApplicatiePrefix + LocalVestigingNummer + naamDataTable;
            }

            string SQLString = "Describe " + naamDataTable;

            tbSQLText.Text = SQLString;
            pubSQLSelect = tbSQLText.Text;
            await VulDGVAsync();
            // DESCRIBE returns a "Field" column. Sorting happens after the await, once the grid is
            // bound.
            if (dgvSelect.Columns["Field"] != null)
                dgvSelect.Sort(dgvSelect.Columns["Field"], System.ComponentModel.ListSortDirection.Ascending);
        }

        private void knLoadSQL_Click(object sender, EventArgs e)
        {
            FrmZendatixSQLExecuted NewForm = new FrmZendatixSQLExecuted();
            NewForm.ShowDialog();
            // pubSQLExecuted is read after the dialog closes. Setting the text turns the execute
            // button yellow.
            tbSQLText.Text = NewForm.pubSQLExecuted;
            NewForm.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZendatixSQLResults));
            this.tbSQLText = new ZendatixTextBox();
            this.knUitvoeren = new ZendatixButton();
            this.zendatixLabel1 = new ZendatixLabel();
            this.tbAantalRegels = new ZendatixTextBox();
            this.tbTabelNaam = new ZendatixTextBox();
            this.zendatixLabel2 = new ZendatixLabel();
            this.dgvTabelVelden = new ZendatixDataGridView();
            this.zendatixLabel3 = new ZendatixLabel();
            this.knTop50 = new ZendatixButton();
            this.knUpdate = new ZendatixButton();
            this.knExcel2016 = new ZendatixButton();
            this.knExportCSV = new ZendatixButton();
            this.knSaveSQL = new ZendatixButton();
            this.knDescribe = new ZendatixButton();
            this.knLoadSQL = new ZendatixButton();
            this.zendatixLabel4 = new ZendatixLabel();
            this.tbKeuzeKolom = new ZendatixTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).BeginInit();
            this.gbActief.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTabelVelden)).BeginInit();
            this.SuspendLayout();
            // 
            // tbFormulierNaam
            // 
            this.tbFormulierNaam.Location = new System.Drawing.Point(300, 16);
            this.tbFormulierNaam.Margin = new System.Windows.Forms.Padding(2);
            this.tbFormulierNaam.Size = new System.Drawing.Size(151, 20);
            // 
            // knZendatixVervers
            // 
            this.ttZendatix.SetToolTip(this.knZendatixVervers, "Haal opnieuw gegevens uit database op");
            // 
            // knZendatixNieuw
            // 
            this.ttZendatix.SetToolTip(this.knZendatixNieuw, "Voer een nieuw item in met behulp van een onderhoud formulier");
            // 
            // rbAlles
            // 
            this.ttZendatix.SetToolTip(this.rbAlles, "Laat ook de niet actieve items zien");
            // 
            // rbActief
            // 
            this.ttZendatix.SetToolTip(this.rbActief, "Alleen actieve items");
            // 
            // tbZendatixAantal
            // 
            this.tbZendatixAantal.Margin = new System.Windows.Forms.Padding(3);
            this.tbZendatixAantal.TabStop = false;
            // 
            // knZendatixToon
            // 
            this.ttZendatix.SetToolTip(this.knZendatixToon, "Overbodige knop");
            // 
            // tbSQLText
            // 
            this.tbSQLText.ContextHelpID = "zendatixTextBox1";
            this.tbSQLText.Location = new System.Drawing.Point(30, 67);
            this.tbSQLText.Margin = new System.Windows.Forms.Padding(2);
            this.tbSQLText.Multiline = true;
            this.tbSQLText.Name = "tbSQLText";
            this.tbSQLText.ZendatixAnalyeseerVeld = true;
            this.tbSQLText.ZendatixAutoTextVeld = true;
            this.tbSQLText.ZendatixDatumTijdVeld = false;
            this.tbSQLText.ZendatixDatumVeld = false;
            this.tbSQLText.ZendatixDbType = null;
            this.tbSQLText.ZendatixDoubleVeld = false;
            this.tbSQLText.ZendatixHelpNummer = 0;
            this.tbSQLText.ZendatixTextDUT = null;
            this.tbSQLText.ZendatixTextENG = null;
            this.tbSQLText.ZendatixTextGER = null;
            this.tbSQLText.ZendatixTijdVeld = false;
            this.tbSQLText.ZendatixToolTipENG = null;
            this.tbSQLText.ZendatixVeld = false;
            this.tbSQLText.Size = new System.Drawing.Size(649, 90);
            this.tbSQLText.TabIndex = 7;
            this.tbSQLText.TextOld = null;
            this.tbSQLText.TextChanged += new System.EventHandler(this.tbSQLText_TextChanged);
            // 
            // knUitvoeren
            // 
            this.knUitvoeren.ContextHelpID = "FrmZendatixSelect.knUitvoeren";
            this.knUitvoeren.Location = new System.Drawing.Point(109, 11);
            this.knUitvoeren.Margin = new System.Windows.Forms.Padding(2);
            this.knUitvoeren.Name = "knUitvoeren";
            this.knUitvoeren.pubBijbehorendeTextBox = null;
            this.knUitvoeren.ZendatixTextDUT = null;
            this.knUitvoeren.ZendatixTextENG = null;
            this.knUitvoeren.ZendatixTextGER = null;
            this.knUitvoeren.ZendatixToolTipENG = null;
            this.knUitvoeren.ZendatixVeld = false;
            this.knUitvoeren.Size = new System.Drawing.Size(64, 24);
            this.knUitvoeren.TabIndex = 8;
            this.knUitvoeren.Text = "&Uitvoeren";
            this.ttZendatix.SetToolTip(this.knUitvoeren, "Voer de (gewijzigde) sql uit die in tbSQLText staat");
            this.knUitvoeren.UseVisualStyleBackColor = true;
            this.knUitvoeren.Click += new System.EventHandler(this.knUitvoeren_Click);
            // 
            // zendatixLabel1
            // 
            this.zendatixLabel1.AutoSize = true;
            this.zendatixLabel1.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel1.Location = new System.Drawing.Point(431, 1);
            this.zendatixLabel1.Name = "zendatixLabel1";
            this.zendatixLabel1.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel1.ZendatixTextDUT = null;
            this.zendatixLabel1.ZendatixTextENG = null;
            this.zendatixLabel1.ZendatixTextGER = null;
            this.zendatixLabel1.ZendatixToolTipENG = null;
            this.zendatixLabel1.ZendatixVeld = false;
            this.zendatixLabel1.Size = new System.Drawing.Size(37, 13);
            this.zendatixLabel1.TabIndex = 9;
            this.zendatixLabel1.Text = "Aantal";
            // 
            // tbAantalRegels
            // 
            this.tbAantalRegels.ContextHelpID = "tbAantalRegels";
            this.tbAantalRegels.Location = new System.Drawing.Point(404, 14);
            this.tbAantalRegels.Name = "tbAantalRegels";
            this.tbAantalRegels.ZendatixAnalyeseerVeld = true;
            this.tbAantalRegels.ZendatixAutoTextVeld = true;
            this.tbAantalRegels.ZendatixDatumTijdVeld = false;
            this.tbAantalRegels.ZendatixDatumVeld = false;
            this.tbAantalRegels.ZendatixDbType = null;
            this.tbAantalRegels.ZendatixDoubleVeld = false;
            this.tbAantalRegels.ZendatixHelpNummer = 0;
            this.tbAantalRegels.ZendatixTextDUT = null;
            this.tbAantalRegels.ZendatixTextENG = null;
            this.tbAantalRegels.ZendatixTextGER = null;
            this.tbAantalRegels.ZendatixTijdVeld = false;
            this.tbAantalRegels.ZendatixToolTipENG = null;
            this.tbAantalRegels.ZendatixVeld = false;
            this.tbAantalRegels.Size = new System.Drawing.Size(65, 20);
            this.tbAantalRegels.TabIndex = 10;
            this.tbAantalRegels.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAantalRegels.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbAantalRegels, "Aantal regels na uitvoeren SQL");
            // 
            // tbTabelNaam
            // 
            this.tbTabelNaam.ContextHelpID = "tbAantalRegels";
            this.tbTabelNaam.Location = new System.Drawing.Point(489, 14);
            this.tbTabelNaam.Name = "tbTabelNaam";
            this.tbTabelNaam.ZendatixAnalyeseerVeld = true;
            this.tbTabelNaam.ZendatixAutoTextVeld = true;
            this.tbTabelNaam.ZendatixDatumTijdVeld = false;
            this.tbTabelNaam.ZendatixDatumVeld = false;
            this.tbTabelNaam.ZendatixDbType = null;
            this.tbTabelNaam.ZendatixDoubleVeld = false;
            this.tbTabelNaam.ZendatixHelpNummer = 0;
            this.tbTabelNaam.ZendatixTextDUT = null;
            this.tbTabelNaam.ZendatixTextENG = null;
            this.tbTabelNaam.ZendatixTextGER = null;
            this.tbTabelNaam.ZendatixTijdVeld = false;
            this.tbTabelNaam.ZendatixToolTipENG = "Kies een tabel";
            this.tbTabelNaam.ZendatixVeld = false;
            this.tbTabelNaam.Size = new System.Drawing.Size(190, 20);
            this.tbTabelNaam.TabIndex = 12;
            this.tbTabelNaam.TextOld = null;
            this.ttZendatix.SetToolTip(this.tbTabelNaam, "Kies een tabel");
            // 
            // zendatixLabel2
            // 
            this.zendatixLabel2.AutoSize = true;
            this.zendatixLabel2.ContextHelpID = "zendatixLabel1";
            this.zendatixLabel2.Location = new System.Drawing.Point(642, 1);
            this.zendatixLabel2.Name = "zendatixLabel2";
            this.zendatixLabel2.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel2.ZendatixTextDUT = null;
            this.zendatixLabel2.ZendatixTextENG = null;
            this.zendatixLabel2.ZendatixTextGER = null;
            this.zendatixLabel2.ZendatixToolTipENG = null;
            this.zendatixLabel2.ZendatixVeld = false;
            this.zendatixLabel2.Size = new System.Drawing.Size(34, 13);
            this.zendatixLabel2.TabIndex = 11;
            this.zendatixLabel2.Text = "Tabel";
            // 
            // dgvTabelVelden
            // 
            this.dgvTabelVelden.AllowUserToAddRows = false;
            this.dgvTabelVelden.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTabelVelden.ContextHelpID = "dgvTabelVelden";
            this.dgvTabelVelden.Location = new System.Drawing.Point(696, 10);
            this.dgvTabelVelden.Name = "dgvTabelVelden";
            this.dgvTabelVelden.RowHeadersWidth = 51;
            this.dgvTabelVelden.ZendatixVeld = false;
            this.dgvTabelVelden.Size = new System.Drawing.Size(761, 150);
            this.dgvTabelVelden.TabIndex = 13;
            this.dgvTabelVelden.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTabelVelden_CellContentClick);
            this.dgvTabelVelden.Enter += new System.EventHandler(this.dgvTabelVelden_Enter);
            this.dgvTabelVelden.Leave += new System.EventHandler(this.dgvTabelVelden_Leave);
            // 
            // zendatixLabel3
            // 
            this.zendatixLabel3.AutoSize = true;
            this.zendatixLabel3.ContextHelpID = "zendatixLabel3";
            this.zendatixLabel3.Location = new System.Drawing.Point(190, 44);
            this.zendatixLabel3.Name = "zendatixLabel3";
            this.zendatixLabel3.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel3.ZendatixTextDUT = null;
            this.zendatixLabel3.ZendatixTextENG = null;
            this.zendatixLabel3.ZendatixTextGER = null;
            this.zendatixLabel3.ZendatixToolTipENG = null;
            this.zendatixLabel3.ZendatixVeld = false;
            this.zendatixLabel3.Size = new System.Drawing.Size(293, 13);
            this.zendatixLabel3.TabIndex = 14;
            this.zendatixLabel3.Text = "Gebruik %Vestiging(String)% voor vestigingspecifieke queries";
            // 
            // knTop50
            // 
            this.knTop50.ContextHelpID = "FrmZendatixSelect.knTop50";
            this.knTop50.Location = new System.Drawing.Point(614, 34);
            this.knTop50.Name = "knTop50";
            this.knTop50.pubBijbehorendeTextBox = null;
            this.knTop50.ZendatixTextDUT = null;
            this.knTop50.ZendatixTextENG = null;
            this.knTop50.ZendatixTextGER = null;
            this.knTop50.ZendatixToolTipENG = null;
            this.knTop50.ZendatixVeld = false;
            this.knTop50.Size = new System.Drawing.Size(62, 23);
            this.knTop50.TabIndex = 15;
            this.knTop50.Text = "&Top 50";
            this.ttZendatix.SetToolTip(this.knTop50, "Laat de nieuwste 50 records van deze tabel zien");
            this.knTop50.UseVisualStyleBackColor = true;
            this.knTop50.Click += new System.EventHandler(this.knTop50_Click);
            // 
            // knUpdate
            // 
            this.knUpdate.ContextHelpID = "FrmZendatixSelect.knUpdate";
            this.knUpdate.Location = new System.Drawing.Point(489, 34);
            this.knUpdate.Name = "knUpdate";
            this.knUpdate.pubBijbehorendeTextBox = null;
            this.knUpdate.ZendatixTextDUT = null;
            this.knUpdate.ZendatixTextENG = null;
            this.knUpdate.ZendatixTextGER = null;
            this.knUpdate.ZendatixToolTipENG = null;
            this.knUpdate.ZendatixVeld = false;
            this.knUpdate.Size = new System.Drawing.Size(62, 23);
            this.knUpdate.TabIndex = 16;
            this.knUpdate.Text = "U&pdate";
            this.ttZendatix.SetToolTip(this.knUpdate, "Creae an update query on selected table");
            this.knUpdate.UseVisualStyleBackColor = true;
            this.knUpdate.Click += new System.EventHandler(this.knUpdate_Click);
            // 
            // knExcel2016
            // 
            this.knExcel2016.ContextHelpID = "FrmZendatixSelect.knExcel2016";
            this.knExcel2016.Location = new System.Drawing.Point(30, 40);
            this.knExcel2016.Name = "knExcel2016";
            this.knExcel2016.pubBijbehorendeTextBox = null;
            this.knExcel2016.ZendatixTextDUT = null;
            this.knExcel2016.ZendatixTextENG = null;
            this.knExcel2016.ZendatixTextGER = null;
            this.knExcel2016.ZendatixToolTipENG = null;
            this.knExcel2016.ZendatixVeld = false;
            this.knExcel2016.Size = new System.Drawing.Size(75, 23);
            this.knExcel2016.TabIndex = 17;
            this.knExcel2016.Text = "Excel 2016";
            this.ttZendatix.SetToolTip(this.knExcel2016, "Schrijf de resultaten van de SQL naar een nieuw Excel werkblad");
            this.knExcel2016.UseVisualStyleBackColor = true;
            this.knExcel2016.Click += new System.EventHandler(this.knExcel2016_Click);
            // 
            // knExportCSV
            // 
            this.knExportCSV.ContextHelpID = "FrmZendatixSelect.knExportCSV";
            this.knExportCSV.Location = new System.Drawing.Point(109, 41);
            this.knExportCSV.Name = "knExportCSV";
            this.knExportCSV.pubBijbehorendeTextBox = null;
            this.knExportCSV.ZendatixTextDUT = null;
            this.knExportCSV.ZendatixTextENG = null;
            this.knExportCSV.ZendatixTextGER = null;
            this.knExportCSV.ZendatixToolTipENG = null;
            this.knExportCSV.ZendatixVeld = false;
            this.knExportCSV.Size = new System.Drawing.Size(75, 23);
            this.knExportCSV.TabIndex = 18;
            this.knExportCSV.Text = "CSV";
            this.ttZendatix.SetToolTip(this.knExportCSV, "Exporteer datatable naar CSV");
            this.knExportCSV.UseVisualStyleBackColor = true;
            this.knExportCSV.Click += new System.EventHandler(this.knExportCSV_Click);
            // 
            // knSaveSQL
            // 
            this.knSaveSQL.ContextHelpID = "FrmZendatixSelect.knSaveSQL";
            this.knSaveSQL.Location = new System.Drawing.Point(188, 11);
            this.knSaveSQL.Margin = new System.Windows.Forms.Padding(2);
            this.knSaveSQL.Name = "knSaveSQL";
            this.knSaveSQL.pubBijbehorendeTextBox = null;
            this.knSaveSQL.ZendatixTextDUT = null;
            this.knSaveSQL.ZendatixTextENG = null;
            this.knSaveSQL.ZendatixTextGER = null;
            this.knSaveSQL.ZendatixToolTipENG = null;
            this.knSaveSQL.ZendatixVeld = false;
            this.knSaveSQL.Size = new System.Drawing.Size(75, 23);
            this.knSaveSQL.TabIndex = 19;
            this.knSaveSQL.Text = "Save";
            this.ttZendatix.SetToolTip(this.knSaveSQL, "Save executed SQL");
            this.knSaveSQL.UseVisualStyleBackColor = true;
            this.knSaveSQL.Click += new System.EventHandler(this.knSaveSQL_Click);
            // 
            // knDescribe
            // 
            this.knDescribe.ContextHelpID = "FrmZendatixSelect.knDescribe";
            this.knDescribe.Location = new System.Drawing.Point(556, 37);
            this.knDescribe.Margin = new System.Windows.Forms.Padding(2);
            this.knDescribe.Name = "knDescribe";
            this.knDescribe.pubBijbehorendeTextBox = null;
            this.knDescribe.ZendatixTextDUT = null;
            this.knDescribe.ZendatixTextENG = null;
            this.knDescribe.ZendatixTextGER = null;
            this.knDescribe.ZendatixToolTipENG = null;
            this.knDescribe.ZendatixVeld = false;
            this.knDescribe.Size = new System.Drawing.Size(60, 19);
            this.knDescribe.TabIndex = 20;
            this.knDescribe.Text = "Describe";
            this.ttZendatix.SetToolTip(this.knDescribe, "Describe tabel voor de huidige vestiging");
            this.knDescribe.UseVisualStyleBackColor = true;
            this.knDescribe.Click += new System.EventHandler(this.knDescribe_Click);
            // 
            // knLoadSQL
            // 
            this.knLoadSQL.ContextHelpID = "FrmZendatixSelect.knLoadSQL";
            this.knLoadSQL.Location = new System.Drawing.Point(269, 12);
            this.knLoadSQL.Name = "knLoadSQL";
            this.knLoadSQL.pubBijbehorendeTextBox = null;
            this.knLoadSQL.ZendatixTextDUT = null;
            this.knLoadSQL.ZendatixTextENG = null;
            this.knLoadSQL.ZendatixTextGER = null;
            this.knLoadSQL.ZendatixToolTipENG = null;
            this.knLoadSQL.ZendatixVeld = false;
            this.knLoadSQL.Size = new System.Drawing.Size(75, 23);
            this.knLoadSQL.TabIndex = 21;
            this.knLoadSQL.Text = "Load";
            this.ttZendatix.SetToolTip(this.knLoadSQL, "Load a previously saved SQL");
            this.knLoadSQL.UseVisualStyleBackColor = true;
            this.knLoadSQL.Click += new System.EventHandler(this.knLoadSQL_Click);
            // 
            // zendatixLabel4
            // 
            this.zendatixLabel4.AutoSize = true;
            this.zendatixLabel4.ContextHelpID = "zendatixLabel4";
            this.zendatixLabel4.Location = new System.Drawing.Point(65, 174);
            this.zendatixLabel4.Name = "zendatixLabel4";
            this.zendatixLabel4.ZendatixDatum = new System.DateTime(0L);
            this.zendatixLabel4.ZendatixTextDUT = null;
            this.zendatixLabel4.ZendatixTextENG = null;
            this.zendatixLabel4.ZendatixTextGER = null;
            this.zendatixLabel4.ZendatixToolTipENG = null;
            this.zendatixLabel4.ZendatixVeld = false;
            this.zendatixLabel4.Size = new System.Drawing.Size(81, 13);
            this.zendatixLabel4.TabIndex = 22;
            this.zendatixLabel4.Text = "Gekozen kolom";
            // 
            // tbKeuzeKolom
            // 
            this.tbKeuzeKolom.ContextHelpID = "tbKeuzeKolom";
            this.tbKeuzeKolom.Location = new System.Drawing.Point(163, 167);
            this.tbKeuzeKolom.Name = "tbKeuzeKolom";
            this.tbKeuzeKolom.ZendatixAnalyeseerVeld = true;
            this.tbKeuzeKolom.ZendatixAutoTextVeld = true;
            this.tbKeuzeKolom.ZendatixDatumTijdVeld = false;
            this.tbKeuzeKolom.ZendatixDatumVeld = false;
            this.tbKeuzeKolom.ZendatixDbType = null;
            this.tbKeuzeKolom.ZendatixDoubleVeld = false;
            this.tbKeuzeKolom.ZendatixHelpNummer = 0;
            this.tbKeuzeKolom.ZendatixTextDUT = null;
            this.tbKeuzeKolom.ZendatixTextENG = null;
            this.tbKeuzeKolom.ZendatixTextGER = null;
            this.tbKeuzeKolom.ZendatixTijdVeld = false;
            this.tbKeuzeKolom.ZendatixToolTipENG = null;
            this.tbKeuzeKolom.ZendatixVeld = false;
            this.tbKeuzeKolom.Size = new System.Drawing.Size(259, 20);
            this.tbKeuzeKolom.TabIndex = 23;
            this.tbKeuzeKolom.Text = "tbKeuzeKolom";
            this.tbKeuzeKolom.TextOld = null;
            // 
            // FrmZendatixSQLResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 489);
            this.Controls.Add(this.tbKeuzeKolom);
            this.Controls.Add(this.zendatixLabel4);
            this.Controls.Add(this.knLoadSQL);
            this.Controls.Add(this.knDescribe);
            this.Controls.Add(this.knSaveSQL);
            this.Controls.Add(this.knExportCSV);
            this.Controls.Add(this.knExcel2016);
            this.Controls.Add(this.knUpdate);
            this.Controls.Add(this.knTop50);
            this.Controls.Add(this.zendatixLabel3);
            this.Controls.Add(this.dgvTabelVelden);
            this.Controls.Add(this.tbTabelNaam);
            this.Controls.Add(this.zendatixLabel2);
            this.Controls.Add(this.tbAantalRegels);
            this.Controls.Add(this.zendatixLabel1);
            this.Controls.Add(this.knUitvoeren);
            this.Controls.Add(this.tbSQLText);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmZendatixSQLResults";
            this.Text = "FrmZendatixSQLResults";
            this.Load += new System.EventHandler(this.FrmZendatixSQLResults_Load);
            this.Shown += new System.EventHandler(this.FrmZendatixSQLResults_Shown);
            this.Controls.SetChildIndex(this.lblZendatixAantal, 0);
            this.Controls.SetChildIndex(this.tbZendatixAantal, 0);
            this.Controls.SetChildIndex(this.knZendatixToon, 0);
            this.Controls.SetChildIndex(this.tbFormulierNaam, 0);
            this.Controls.SetChildIndex(this.knZendatixSluiten, 0);
            this.Controls.SetChildIndex(this.knZendatixVervers, 0);
            this.Controls.SetChildIndex(this.knZendatixNieuw, 0);
            this.Controls.SetChildIndex(this.gbActief, 0);
            this.Controls.SetChildIndex(this.tbSQLText, 0);
            this.Controls.SetChildIndex(this.knUitvoeren, 0);
            this.Controls.SetChildIndex(this.zendatixLabel1, 0);
            this.Controls.SetChildIndex(this.tbAantalRegels, 0);
            this.Controls.SetChildIndex(this.zendatixLabel2, 0);
            this.Controls.SetChildIndex(this.tbTabelNaam, 0);
            this.Controls.SetChildIndex(this.dgvTabelVelden, 0);
            this.Controls.SetChildIndex(this.zendatixLabel3, 0);
            this.Controls.SetChildIndex(this.knTop50, 0);
            this.Controls.SetChildIndex(this.knUpdate, 0);
            this.Controls.SetChildIndex(this.knExcel2016, 0);
            this.Controls.SetChildIndex(this.knExportCSV, 0);
            this.Controls.SetChildIndex(this.knSaveSQL, 0);
            this.Controls.SetChildIndex(this.knDescribe, 0);
            this.Controls.SetChildIndex(this.knLoadSQL, 0);
            this.Controls.SetChildIndex(this.zendatixLabel4, 0);
            this.Controls.SetChildIndex(this.tbKeuzeKolom, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._bindingSource)).EndInit();
            this.gbActief.ResumeLayout(false);
            this.gbActief.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTabelVelden)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
