/*
 * Imports a CSV file into a MySQL import table, using a field mapping chosen in a multi-column
 * combo box. Nieuw reads the file into dtImportCSV and shows it in the grid. The Import button is
 * enabled only once both a CSV is loaded and a mapping is selected, and the two events that can
 * complete that pair each check it. Ververs then checks the target table's column types, lets the
 * user shorten values that are too long, inserts the rows one by one and writes a log row that
 * VulDGVAsync can later list. The mapping menu opens a maintenance form that also reads column
 * names from the loaded CSV.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RenteNix.DataLayer;
using RenteNix.DataLayer.ZendatixCSVImportMappings;
using RenteNix.DataLayer.ZendatixCSVImportMappingFields;
using System.Threading.Tasks;

namespace RenteNix
{
    //Public class -------------------------------------------
    public partial class frmZendatixImportCSV2020 : RenteNix.FrmZendatixBasisSelect
    {
        /// <summary>
        /// Static, so the value holds for every instance of this form. When false, the New item in
        /// the mapping menu is added only for users where Program.ZendatixMedewerker is set.
        /// </summary>
        public static bool pubAllUsersNewMapping;
        public static bool pubAllUsersEditMapping;
        /// <summary>
        /// Handed unchanged to the mapping maintenance form. The Load event creates both objects if
        /// either is still null, so a caller can only supply them before the form loads.
        /// </summary>
        public object pubDataLayerObjectMapping;
        public object pubDataLayerObjectMappingDetail;

        //Private fields
        Edneeis.Controls.MultiColumnComboBox mcbImportMappings = new Edneeis.Controls.MultiColumnComboBox();
        /// <summary>
        /// Filled by Nieuw and read by Ververs. The mapping forms also use its columns as the list
        /// of CSV field names.
        /// </summary>
        DataTable dtImportCSV = new DataTable();
        string CSVFileToImport = "";
        /// <summary>
        /// Set only after a successful read of the file. Together with a selected mapping, it
        /// decides whether Import is enabled.
        /// </summary>
        bool CSVFileImported = false;
        private ZendatixButton knMappingOptions;
        private ZendatixButton knInleesLog;
        private ZendatixLabel zendatixLabel1;
        private ContextMenuStrip cmsMappingOptions;

        //Constructor---------------------------------------
        public frmZendatixImportCSV2020()
        {
            InitializeComponent();
        }

        //Override events-----------------------------------

        protected async override void Ververs()
        {
            bool AllFieldsFit = true;
            // The precondition is tested on the grid's rows, not on dtImportCSV itself.
            if (dgvSelect.Rows.Count == 0)
            {
                MessageBox.Show("Laad eerst een CSV bestand met de knop CSV");
                return;
            }
            if (mcbImportMappings.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show("Kies eerst een importspecificatie", "", MessageBoxButtons.OK, MessageBoxIcon.None, true);
                mcbImportMappings.Select();
                return;

            }
            this.Cursor = Cursors.WaitCursor;
            // Rows[0] is read further on without a count check, so the selected mapping ID must
            // exist in the mappings table.
            DataTable dtMapping = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappings where ImportMappingID = " + mcbImportMappings.SelectedValue.ToString());
            string strMappingFields = "Select * from " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappingFields where ImportMappingID = " + mcbImportMappings.SelectedValue.ToString();
            DataTable dtMappingFields = ZendatixMySql.dtAlgemeen(strMappingFields);
            DataTable dtImportRows = dtImportCSV;
            // Built from the application prefix, the branch string and the mapping's table name.
            // For example, prefix "ab", branch "01" and table "Clients" give "ab01Clients".
            string ImportTable = Program.ApplicatiePrefix + Program.VestigingString + dtMapping.Rows[0]["ImportMappingTable"].ToString();


            // Rows still in the import table come from an earlier import. Answering Yes empties
            // the table first; No ends the import before anything is inserted.
            DataTable dtNietIngelezenRegels = await RenteNix.ZendatixMySql.dtAlgemeenAsync("select count(*) as AantalRegels from " + ImportTable);
            if (Convert.ToInt32(dtNietIngelezenRegels.Rows[0]["AantalRegels"]) > 0)
            {
                if (ZendatixMessageBoxNew.Show("Er zijn nog " + dtNietIngelezenRegels.Rows[0]["AantalRegels"].ToString() + " regels niet ingelezen, deze regels weggooien ?", "Niet ingelezen regels", MessageBoxButtons.YesNo, MessageBoxIcon.None, true, "", this.Name) == DialogResult.Yes)
                {
                    bool blnDatasetCreated;
                    blnDatasetCreated = await RenteNix.ZendatixMySql.RunSQLAsync("Truncate table " + ImportTable);
                }
                else
                {
                    ZendatixMessageBoxNew.Show("Lees deze regels eerst in, nieuwe import afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                    this.Cursor = Cursors.Default;
                    return;
                }
            }




            // MySQL DESCRIBE returns one row per column, with "Field" and "Type" columns; the loop
            // below looks up each mapped table field in it.
            DataTable dtImportTableDescription = ZendatixMySql.dtAlgemeen("Describe " + ImportTable);
            int NumberErrors = 0;
            /// Read all fields to insert. Foreach row to insert: 1st create new insert with no values, then for each field 
            /// get the field definition from the imported CSV and endure the fields will fit the database fields.
            /// Than all the fieldvalues need to be endured to comply with the field desription. Strings need their length to be conform the table desription. So it might be neccesary to edit the data.
            /// Than we can create an insert with al the data the task the insert to the MySql system

            for (int i = 0; i < dtImportRows.Rows.Count; i++)
            {
                // First pass for this row: every mapped field is checked against the table
                // definition, and varchar values are trimmed to fit before any SQL is built.
                for (int mapField = 0; mapField < dtMappingFields.Rows.Count; mapField++)
                {
                    string strDescriptionTableField = dtMappingFields.Rows[mapField]["ImportMappingFieldTable"].ToString();
                    var drCollectionDescriptionTable = dtImportTableDescription.Select("Field = '" + strDescriptionTableField + "'");
                    // GetUpperBound(0) is -1 for an empty result array, so this branch needs at
                    // least one matching column.
                    if (drCollectionDescriptionTable.GetUpperBound(0) > -1) //field definition found in import table
                    {
                        string strDescription = drCollectionDescriptionTable[0]["Type"].ToString();

                        int intMaxLength = -1;
                        if (strDescription.Contains("varchar"))
                        {
                            // The length is cut out of the type text. For "varchar(255)",
                            // "varchar(" is 8 characters and ")" sits at index 11, so Substring(8,
                            // 3) gives "255". Non-varchar types keep -1 and are not length
                            // checked.
                            intMaxLength = Convert.ToInt32(strDescription.Substring(8, strDescription.IndexOf(")") - 8));
                            string strFieldInCsv = dtMappingFields.Rows[mapField]["ImportMappingFieldCSV"].ToString();
                            // \p{C} matches the Unicode "Other" categories: control, format,
                            // private-use, surrogate and unassigned code points.
                            string strFieldContent = System.Text.RegularExpressions.Regex.Replace(dtImportCSV.Rows[i][strFieldInCsv].ToString(), @"\p{C}+", string.Empty); // Strip all non visible unicode chars like UC000c
                            // The prompt repeats until the text entered is no longer than
                            // intMaxLength. The message shows i, which is the zero-based row
                            // index.
                            while (strFieldContent.Length > intMaxLength)
                            {
                                strFieldContent = InputBox.Show("Veld " + strFieldInCsv + " in regel " + i.ToString() + " is ingevuld als \"" + strFieldContent + "\", dat is langer (" + strFieldContent.Length.ToString() + " tekens) dan de maximale veldlengte van " + intMaxLength.ToString() + "\r\nPas dit aan of geef enter om over te slaan bij de import", "Te lange waarde", strFieldContent).Text;
                            }
                            // Written back into dtImportCSV. dtImportRows refers to the same
                            // DataTable object, so the insert pass below reads the edited value.
                            dtImportCSV.Rows[i][strFieldInCsv] = strFieldContent;

                        }
                    }
                    else
                    {
                        // Returning here ends the whole import. Rows inserted for earlier CSV
                        // lines stay in the table, and no log row is written.
                        ZendatixMessageBoxNew.Show("Velddefinitie " + strDescriptionTableField + " niet gevonden");
                        AllFieldsFit = false;
                        ZendatixMessageBoxNew.Show("Inleesactie afgebroken", "", MessageBoxButtons.OK, MessageBoxIcon.None, false, "", "formulier");
                        this.Cursor = Cursors.Default;

                        return;
                    };
                }

                //If we reach here it seems the data will fit the import table.
                if (AllFieldsFit)
                {
                    // Second pass: the column list and the value list are built in the same
                    // mapping order, so each value lines up with its column.
                    string strInsert = "Insert into " + ImportTable + "(";
                    string strValues = ") values (";
                    for (int mapFieldC = 0; mapFieldC < dtMappingFields.Rows.Count; mapFieldC++)
                    {
                        strInsert += dtMappingFields.Rows[mapFieldC]["ImportMappingFieldTable"].ToString() + ", ";
                        // The CSV column named in the mapping is read again from the current row
                        // and stripped of invisible characters, as in the first pass.
                        string strFieldString = System.Text.RegularExpressions.Regex.Replace(dtImportRows.Rows[i][dtMappingFields.Rows[mapFieldC]["ImportMappingFieldCSV"].ToString()].ToString(), @"\p{C}+", string.Empty); // Strip all non visible unicode chars like UC000c
                        // ImportMappingFieldConversion selects how the value is written. 0 gives
                        // an escaped double-quoted string, 10 a date from ConvertToDateEU, and 20
                        // a single-quoted number with comma decimals.
                        switch (Convert.ToInt32(dtMappingFields.Rows[mapFieldC]["ImportMappingFieldConversion"]))
                        {
                            case 0:
                                strValues += "\"" + MySqlConnector.MySqlHelper.EscapeString(strFieldString) + "\", ";
                                break;
                            case 10:
                                // The result of ConvertToDateEU is appended without quotes, so its
                                // ToString text must already be valid as a MySQL value.
                                strValues += CSV2020.clConversions.ConvertToDateEU(strFieldString).ToString() + ", ";
                                break;
                            case 20:
                                // Decimal commas become points, so "12,50" is stored as '12.50'.
                                strValues += "'" + MySqlConnector.MySqlHelper.EscapeString(strFieldString.Replace(",", ".")) + "', ";
                                break;

                            // Codes other than 0, 10 and 20 show a message for every affected
                            // value, then are stored as plain strings, as with code 0.
                            default:
                                ZendatixMessageBoxNew.Show("Conversion not defined");
                                strValues += "\"" + MySqlConnector.MySqlHelper.EscapeString(strFieldString) + "\", ";
                                break;
                        }
                    }
                    // Each value and column added a trailing ", ", and these two characters are
                    // cut off. For example, "('a', 'b', " becomes "('a', 'b')".
                    strValues = strValues.Substring(0, strValues.Length - 2) + ")";
                    strInsert = strInsert.Substring(0, strInsert.Length - 2) + strValues;
                    bool blnDatasetCreated;
                    blnDatasetCreated = await RenteNix.ZendatixMySql.RunSQLAsync(strInsert);
                    // NumberErrors counts rows whose insert statement did not succeed. The import
                    // carries on with the next row.
                    if (!blnDatasetCreated) NumberErrors++;
                }
                else
                {
                    NumberErrors++;
                }
            }
            //Protocol en afsluiting
            bool blnDatasetCreated2;
            // Logs one action per import: the table, the mapping, the CSV row count, the failures,
            // the time, the user, the machine, the branch and the file. Backslashes in the path
            // become forward slashes so MySQL does not read them as escape characters inside the
            // quoted literal.
            blnDatasetCreated2 = await RenteNix.ZendatixMySql.RunSQLAsync("Insert into " + Program.ApplicatiePrefix + "ccZendatixCSVImportActions (ImportActionTable, ImportActionMappingID, " +
                "ImportActionNumberRecords, ImportActionNumberErrors, ImportActionDate, ImportActionUser, ImportActionComputer, ImportActionVestiging, ImportActionFile ) values ('" +
                ImportTable + "', " + mcbImportMappings.SelectedValue.ToString() + ", " + dtImportRows.Rows.Count.ToString() +
                ", " + NumberErrors.ToString() + ", " + ZendatixMySql.MaakMySqlDatumTijd(DateTime.Now, true) + ", '" + Program.Gebruiker + "', '" +
                Environment.MachineName + "', " + Program.Vestiging + ", \"" + CSVFileToImport.Replace('\\', '/') + "\")");
            this.Cursor = Cursors.Default;
            // Green marks a finished import. The button stays enabled, so the same CSV can be
            // imported again.
            knZendatixVervers.BackColor = Color.LightGreen;
        } //ver programma


        private void frmZendatixImportCSV2020_Load(object sender, EventArgs e)
        {
            gbActief.Visible = false;
            // The base form's New and Refresh buttons are reused as "CSV" (pick a file) and
            // "Import" (run Ververs).
            knZendatixNieuw.Text = "CSV";
            knZendatixVervers.Text = "Import";
            // Import starts disabled and is enabled only by Nieuw or a mapping selection, once
            // both a CSV and a mapping are present.
            knZendatixVervers.Enabled = false;
            ttZendatix.SetToolTip(knZendatixVervers, Program.pubTaalCode == "NL" ? "Importeer het CSV bestand met de geselecteerde mapping" : "Import the CSV file using the selected mapping");
            ttZendatix.SetToolTip(knZendatixNieuw, Program.pubTaalCode == "NL" ? "Blader naar het te importeren CSV bestand" : "Browse to the CSV file to import");
            CreateMCBImportMappings();
            // Both objects are replaced when either one is missing, so the pair always comes from
            // the same source.
            if (pubDataLayerObjectMapping == null || pubDataLayerObjectMappingDetail == null)
            {
                pubDataLayerObjectMapping = new ZendatixCSVImportMappings();
                pubDataLayerObjectMappingDetail = new ZendatixCSVImportMappingFields();
            }

        }

        /// <summary>
        /// Fills the mapping combo box from the mappings table, sorted by name. It runs again after
        /// each maintenance dialog, so new or changed mappings appear.
        /// </summary>
        private void CreateMCBImportMappings()
        {
            DataTable dtImportMappings = ZendatixMySql.dtAlgemeen("Select * from " + Program.ApplicatiePrefix + "ccZendatixCSVImportMappings order by ImportMappingName");
            // Each row gives a data column, its header text and a width. ImportMappingID is the
            // value member and ImportMappingName the display member.
            string[,] aKolom = new string[4, 3] { { "ImportMappingID", "ID", "0" }, { "ImportMappingName", "Mapping", "100" }, { "ImportMappingDescription", "Description", "400" }, { "ImportMappingTable", "Tabel", "200" } };
            Formulieren.MaakMcb(this, tbFormulierNaam, dtImportMappings, "mcbImportMappings", aKolom, "ImportMappingID", "ImportMappingName", ttZendatix);
            // Formulieren.MaakMcb places the control on the form under this name, and the field is
            // then pointed at that control before the event is wired.
            mcbImportMappings = (Edneeis.Controls.MultiColumnComboBox)this.Controls["mcbImportMappings"];
            mcbImportMappings.SelectedIndexChanged += new System.EventHandler(this.mcbImportMappings_SelectedIndexChanged);
        }

        /// <summary>
        /// Same rule as in Nieuw: gray and disabled until a CSV is loaded and a mapping is
        /// selected, then yellow and enabled.
        /// </summary>
        private void mcbImportMappings_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!CSVFileImported || mcbImportMappings.SelectedIndex == -1)
            {
                knZendatixVervers.BackColor = Color.Gray;
                knZendatixVervers.Enabled = false;
                return;
            }
            knZendatixVervers.BackColor = Color.Yellow;
            knZendatixVervers.Enabled = true;
        }

        /// <summary>
        /// Shows the import log for the current branch, newest first. The join with the mappings
        /// table supplies the mapping name.
        /// </summary>
        protected async override Task VulDGVAsync()
        {
            string sqlCSVImportActions = "Select * from " + Program.ApplicatiePrefix + "ccZendatixCSVImportActions as ImportActions inner join " +
                Program.ApplicatiePrefix + "ccZendatixCSVImportMappings as ImportMappings on ImportActions.ImportActionMappingID = ImportMappings.ImportMappingID " +
                " where ImportActionVestiging = " + Program.Vestiging.ToString() + " order by ImportActionID DESC";

            DataTable dtCSVImportActions = await ZendatixMySql.dtAlgemeenAsync(sqlCSVImportActions);
            // The SQL text is kept on the grid. Nieuw stores a plain description there instead
            // when the grid shows CSV data.
            dgvSelect.pubSQLDGV = sqlCSVImportActions;
            dgvSelect.Columns.Clear();
            dgvSelect.AutoGenerateColumns = false;
            dgvSelect.DataSource = dtCSVImportActions;
            Formulieren.AddTekstKolom(dgvSelect, "ImportActionDate", "Date", "ImportActionDate", 10, -3);
            Formulieren.AddTekstKolom(dgvSelect, "ImportActionTable", "Table", "ImportActionTable", 30);
            Formulieren.AddTekstKolom(dgvSelect, "ImportActionNumberRecords", "Rec#", "ImportActionNumberRecords", 10, 0, "Number of records in CSV file");
            Formulieren.AddTekstKolom(dgvSelect, "ImportMappingName", "Mapping", "ImportMappingName", 10);
            Formulieren.AddTekstKolom(dgvSelect, "ImportActionFile", "Bestand", "ImportActionFile", 30);
            Formulieren.AddTekstKolom(dgvSelect, "ImportActionUser", "Gebruiker", "ImportActionUser", 10);
            Formulieren.AddTekstKolom(dgvSelect, "ImportActionComputer", "Computer", "ImportActionComputer", 10);
        }

        protected override void Nieuw()
        {
            OpenFileDialog openCSV = new OpenFileDialog();
            openCSV.Filter = "CSV files (*.csv)|*.csv";
            openCSV.Multiselect = false;
            openCSV.ShowDialog();
            // FileName stays empty when the dialog is cancelled, which leads to the "no file
            // chosen" message.
            if (openCSV.FileName != "")
            {
                CSVFileToImport = openCSV.FileName;
                // Excel.ImportCSVtoDt fills dtImportCSV through the ref parameter and returns
                // whether it succeeded. On failure, CSVFileImported keeps its previous value.
                if (Excel.ImportCSVtoDt(CSVFileToImport, ref dtImportCSV))
                {
                    dgvSelect.Columns.Clear();
                    // The CSV columns are not known in advance, so the grid generates one column
                    // per CSV column.
                    dgvSelect.AutoGenerateColumns = true;
                    dgvSelect.pubSQLDGV = "Imported CSV file: " + CSVFileToImport;
                    dgvSelect.DataSource = dtImportCSV;
                    tbZendatixAantal.Text = dtImportCSV.Rows.Count.ToString();
                    CSVFileImported = true;
                    // A mapping may already be selected before the file is loaded; this enables
                    // Import for that order of steps.
                    if (mcbImportMappings.SelectedIndex > -1)
                    {
                        knZendatixVervers.BackColor = Color.Yellow;
                        knZendatixVervers.Enabled = true;
                    }
                }
                else
                {
                    ZendatixMessageBoxNew.Show("Niet gelukt CSV bestand te importeren");
                }

            }
            else
            {
                ZendatixMessageBoxNew.Show("Geen CSV bestand gekozen", false);
            }
        }

        /// <summary>
        /// Rebuilds the mapping menu on each click. New and Edit appear for everyone when their
        /// static flag is set, otherwise only for Zendatix staff, marked in Program.ZendatixColor.
        /// "All" is always added.
        /// </summary>
        private void knMappingOptions_Click(object sender, EventArgs e)
        {
            // The previous menu is disposed before a new one replaces it in cmsMappingOptions.
            if (cmsMappingOptions != null) cmsMappingOptions.Dispose();
            ContextMenuStrip myContextMenu = new ContextMenuStrip();
            cmsMappingOptions = myContextMenu;
            ToolStripMenuItem tsNew = new ToolStripMenuItem(Program.pubTaalCode == "NL" ? "Nieuw" : "New", null, optieNewMapping);
            tsNew.ToolTipText = Program.pubTaalCode == "NL" ? "Maak een nieuwe import mapping" : "Create a new import mapping";
            if (pubAllUsersNewMapping)
            {
                myContextMenu.Items.Add(tsNew);
            }
            else
            {
                if (Program.ZendatixMedewerker)
                {
                    tsNew.BackColor = Program.ZendatixColor;
                    myContextMenu.Items.Add(tsNew);
                }
            }

            ToolStripMenuItem tsEdit = new ToolStripMenuItem(Program.pubTaalCode == "NL" ? "Wijzig" : "Edit", null, optieEditMapping);
            tsEdit.ToolTipText = Program.pubTaalCode == "NL" ? "Wijzig de geselecteerde mapping" : "Edit the selected import mapping";
            if (pubAllUsersEditMapping)
            {
                myContextMenu.Items.Add(tsEdit);
            }
            else
            {
                if (Program.ZendatixMedewerker)
                {
                    tsEdit.BackColor = Program.ZendatixColor;
                    myContextMenu.Items.Add(tsEdit);
                }
            }
            ToolStripMenuItem tsAll = new ToolStripMenuItem(Program.pubTaalCode == "NL" ? "Alles" : "All", null, optieAllMappings);
            tsAll.ToolTipText = Program.pubTaalCode == "NL" ? "Toon alle import mappings" : "Show all importmappings";
            myContextMenu.Items.Add(tsAll);
            // Opened 25 pixels up and to the left of the mouse pointer.
            myContextMenu.Show(Cursor.Position.X - 25, Cursor.Position.Y - 25);

        }


        /// <summary>
        /// Needs a selected mapping and a loaded CSV, because the maintenance form takes its field
        /// names from dtImportCSV's columns.
        /// </summary>
        private void optieEditMapping(object sender, EventArgs e)
        {
            if (mcbImportMappings.SelectedIndex == -1)
            {
                ZendatixMessageBoxNew.Show(Program.pubTaalCode == "NL" ? "Selecteer een mapping om te wijzigen" : "Please select an import mapping to edit");
                return;
            }
            if (dtImportCSV.Columns.Count == 0)
            {
                ZendatixMessageBoxNew.Show(Program.pubTaalCode == "NL" ? "Selecteer eerst het CSV file, dit is nodig voor de veldnamen" : "Please select the CSV file first, it is used to name the fields");
                return;
            }

            frmZendatixImportCSVMappingMaint2020 frm = new frmZendatixImportCSVMappingMaint2020();
            // The selected mapping's ID is handed over so the maintenance form opens that mapping.
            frm.pubKeyValueInt = Convert.ToInt32(mcbImportMappings.SelectedValue);
            frm.pubdtCSVImport = dtImportCSV;
            frm.pubDataLayerObjectMapping = pubDataLayerObjectMapping;
            frm.pubDataLayerObjectMappingDetail = pubDataLayerObjectMappingDetail;
            frm.ShowDialog();
            frm.Dispose();
            // Runs after the modal dialog closes, so the combo box shows any changes made in it.
            CreateMCBImportMappings();
        }

        private void optieAllMappings(object sender, EventArgs e)
        {
            ZendatixMessageBoxNew.Show("Zendatix Consultancy 2017");
        }

        protected async override Task VerversAsync()
        {
            string ImportTable = Program.ApplicatiePrefix + Program.VestigingString + mcbImportMappings.GetSelectedColumn("ImportMappingTable").ToString();
            string strTruncate = "Truncate Table " + ImportTable;
            DataTable dtMappingFields = await ZendatixMySql.dtAlgemeenAsync("Select * from " + Program.ApplicatiePrefix + Program.VestigingString + "ccZendatixCSVImportMappingFields where ImportMappingID = " + mcbImportMappings.SelectedValue.ToString());
            DataTable dtImportRows = dtImportCSV;

            for (int i = 0; i < dtImportRows.Rows.Count; i++)
            {
                string strSQL = "Insert into " + ImportTable + "(";
                string strValue = ") values (";
                for (int mapField = 0; mapField < dtMappingFields.Rows.Count; mapField++)
                {
                    strSQL += dtMappingFields.Rows[mapField]["ImportMappingFieldTable"].ToString() + ",";
                    string fieldName = "\"" + dtMappingFields.Rows[mapField]["ImportMappingFieldCSV"].ToString() + "\"";
                    strValue += dtImportRows.Rows[i][fieldName].ToString() + ", ";
                }
            }
        }

        /// <summary>
        /// Like Edit but with no key value, and only the loaded CSV is required, since it supplies
        /// the field names for the new mapping.
        /// </summary>
        private void optieNewMapping(object sender, EventArgs e)
        {
            if (dtImportCSV.Columns.Count == 0)
            {
                ZendatixMessageBoxNew.Show(Program.pubTaalCode == "NL" ? "Selecteer eerst het CSV file, dat wordt gebruikt voor de veldnamen" : "Please select the CSV file first, it is used to name the fields");
                return;
            }

            frmZendatixImportCSVMappingMaint2020 frmZendatixImportCSVMappingMaint = new frmZendatixImportCSVMappingMaint2020
            {
                pubDataLayerObjectMapping = pubDataLayerObjectMapping,
                pubDataLayerObjectMappingDetail = pubDataLayerObjectMappingDetail,
                pubdtCSVImport = dtImportCSV
            };

            frmZendatixImportCSVMappingMaint.ShowDialog();
            frmZendatixImportCSVMappingMaint.Dispose();
            CreateMCBImportMappings();
        }

        /// <summary>
        /// Replaces the CSV shown in dgvSelect with the import log. dtImportCSV itself is not
        /// changed.
        /// </summary>
        private async void knInleesLog_Click(object sender, EventArgs e)
        {
            await this.VulDGVAsync();
        }
    } //class
} //namespace
